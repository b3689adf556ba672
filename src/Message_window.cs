/*
 * Paged, localized message box that pauses the game while open. Message(id, n) with a nonzero n
 * shows page one from the translation key id-1 and pauses play through main_sourc_script. Each
 * buttona call shows the next page. Once the last page is passed, buttona resumes play, hides the
 * window and sets map_server.Game_Start. Message(id, 0) only moves the window away.
 */
using Lean.Localization;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
public class Message_window : MonoBehaviour {
    int number;
    int Final_number;
    string MessageID;
    Text Message_window_Text;
    main_sourc_script main_sourc_script;
    public GameObject myself;
    public bool In_the_message;
    public map_server map_server;

    void Start() {
        Message_window_Text = GameObject.Find("Message window Text").GetComponent<Text>();
    }

    void Update() {

    }
    /// <summary>
    /// Message must run before buttona, because only this method fills main_sourc_script. Example:
    /// Message("A", 3) shows "A-1"; buttona then shows "A-2" and "A-3", and a third press closes
    /// the window.
    /// </summary>
    public void Message(string MessageID2, int Final_number1) {
        if (this.main_sourc_script == null) {
            this.main_sourc_script = GameObject.Find("Main Camera").GetComponent<main_sourc_script>();
        }
        if (Final_number1 != 0) {
            Debug.Log(MessageID2 + "メッセージ表示が呼ばれた");
            this.MessageID = MessageID2;
            myself.transform.position = new Vector3(980f, 160f, 0f);
            this.main_sourc_script.Game_in_progressfalse();
            number = 1;
            Message_window_Text.text = LeanLocalization.GetTranslationText(this.MessageID + "-" + this.number.ToString());
            Final_number = Final_number1;
            In_the_message = true;
            return;
        }
        if (Final_number1 == 0) {
            Debug.Log("メッセージ削除が呼ばれた");
            myself.transform.position = new Vector3(-100f, -100f, 0f);
            In_the_message = false;
        }
    }
    public void buttona() {
        // number holds the page now on screen, so the press made while the last page shows is the
        // one that closes the window.
        if (number >= Final_number) {
            Debug.Log("全てのメッセージを表示した");
            this.main_sourc_script.Game_in_progresstrue();
            Debug.Log("オン");
            myself.transform.localPosition = new Vector3(-10000f, -10000f, 0f);
            this.number = 0;
            In_the_message = false;
            map_server.Game_Start = true;
        } else {
            this.number++;
            Debug.Log(this.number);
            Message_window_Text.text = LeanLocalization.GetTranslationText(this.MessageID + "-" + this.number.ToString());
            Debug.Log(this.MessageID);
            return;
        }
    }
}
