/*
 * Stage chooser panel. For the selected dropdown index, Dropdown1 shows the localized stage
 * description and preview image and, in trial mode, a tutorial note. NetworkManager2 is looked up
 * in Start, so Dropdown1 relies on Start having run first.
 */
using Lean.Localization;
using UnityEngine;
using UnityEngine.UI;
public class Stage_select : MonoBehaviour {
    public Text text2, text3;
    public Dropdown Dropdown;
    public Image image;
    NetworkManager2 NetworkManager;
    void Start() {
        NetworkManager = GameObject.Find("Mirror").GetComponent<NetworkManager2>();
    }
    void Update() {
    }
    /// <summary>
    /// Indices 0 to 4 each map to one stage, given by a localized text key and a texture loaded
    /// from Resources. Any other value leaves text2 and image as they were.
    /// </summary>
    public void Dropdown1() {
        if (Dropdown.value == 0) {
            text2.text = LeanLocalization.GetTranslationText("シンプルな戦場Text");
            Texture2D texture = Resources.Load("Simple_battlefield") as Texture2D;
            // The sprite covers the whole texture with its pivot at the bottom-left corner; a
            // missing resource makes texture null and this line throws.
            image.sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0, 0));
        } else if (Dropdown.value == 1) {
            text2.text = LeanLocalization.GetTranslationText("海岸の砦Text");
            Texture2D texture = Resources.Load("Coastal_fort") as Texture2D;
            image.sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0, 0));
        } else if (Dropdown.value == 2) {
            text2.text = LeanLocalization.GetTranslationText("馬の荒野Text");
            Texture2D texture = Resources.Load("Horse_wilderness") as Texture2D;
            image.sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0, 0));
        } else if (Dropdown.value == 3) {
            text2.text = LeanLocalization.GetTranslationText("remote_castleText");
            Texture2D texture = Resources.Load("A_remote_castle") as Texture2D;
            image.sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0, 0));
        } else if (Dropdown.value == 4) {
            text2.text = LeanLocalization.GetTranslationText("Three_KingdomsText");
            Texture2D texture = Resources.Load("Three_Kingdoms") as Texture2D;
            image.sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0, 0));
        }
        // text3 changes only in trial mode: index 3 or higher gets tutorialText2 and lower indices
        // get tutorialText1. Outside trial mode text3 keeps its previous text.
        if (NetworkManager.trial) {
            if (Dropdown.value >= 3) {
                text3.text = LeanLocalization.GetTranslationText("tutorialText2");
            } else {
                text3.text = LeanLocalization.GetTranslationText("tutorialText1");
            }
        }
    }
}
