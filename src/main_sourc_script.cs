/*
 * Handles clicks on map territories for this client's faction, whose ID comes from the network
 * manager at start. Before the game starts, clicking an unowned village claims it as a starting
 * territory through the static lobby player, but only for the faction allowed to summon soldiers;
 * that lobby player is then handed to both confirm controls. After the game starts, clicking one
 * of your own territories places the four direction buttons beside it, or off screen where there
 * is no neighbour. The last selected territory is kept between clicks so that a repeat click can
 * be detected, and reset clears it.
 */
using Mirror;
using UnityEngine;
using UnityEngine.UI;
// マップシーンの管理
// 勢力を選んだプレイヤーの動きを管理
public class main_sourc_script : NetworkBehaviour
{
    public GameObject Main_Camera;
    public GameObject Canvas;
    /// <summary>
    /// Holds the territory from the previous own-faction click. The next click is compared with it
    /// to detect a repeat, and reset sets it to null.
    /// </summary>
    GameObject First_choice;
    public Territory_script choice2;
    /// <summary>
    /// The default of 1 lasts only until Start replaces it with the network manager's ID.
    /// </summary>
    public sbyte Power_ID = 1;
    public player playerComponent;
    public static int Round_time;
    public Spot_blueprint Spot_blueprint;
    GameObject up;
    GameObject down;
    GameObject right;
    GameObject left;
    public bool Game_in_progress = true;
    public Message_window Message_window;
    public GameObject Message_window_Button;
    private map_server map_server;
    private NetworkManager2 NetworkManager;
    /// <summary>
    /// This is static and is never assigned in this class, so it must be set before buttona runs.
    /// </summary>
    public static Lobby_player Lobby_player;
    public OKd OKd1;
    public OKd OKd2;
    public GameObject Canvas2;

    void Start()
    {
        NetworkManager = GameObject.Find("Mirror").GetComponent<NetworkManager2>();
        Message_window = GameObject.Find("Message window Button").GetComponent<Message_window>();
        map_server = GameObject.Find("server").GetComponent<map_server>();
        // If no object named "Mirror", "Message window Button" or "server" exists, Find returns
        // null and these lookups throw.
        Power_ID = NetworkManager.ID;
    }

    // Update is called once per frame
    private void Update()
    {
        
    }
    // 領地をクリックしたとき呼び出される
    [Client]
    public void buttona(GameObject choice)
    {
        //クリックした領地のスクリプトを読み込む
        choice2 = choice.GetComponent<Territory_script>();
       
            // ゲームを開始しているか
            if (!map_server.Game_Start)
            {
                // Only a village with power 0 (no owner) qualifies, and only when this client's
                // faction equals map_server.Power_soldier. Any other click does nothing.
                Debug.Log("ゲームを開始していないので領地を渡せるか試します");
            // クリックした領地の勢力が兵士を召喚できる勢力とip自身の勢力が一致して、さらに領地が「village」なら
            if (Power_ID == map_server.Power_soldier && choice2.power == 0 && choice2.type == "village")
            {
                    // クリックした領地を取得して
                    Lobby_player.Early_territory(choice, Power_ID);
                    // Lobby_playerをクリックしたOKdに代入
                    OKd1.Lobby_player = Lobby_player;
                    OKd2.Lobby_player = Lobby_player;
            }
            }
            else if (map_server.Game_Start)
            {
                // Clicks on another faction's territory only log here.
                Debug.Log("ゲームは始まっているので基本的な処理をします");
                // クリックした領地の勢力が自分の勢力と一致するなら
                if (choice2.power == Power_ID)
                {
                    // First_choice is updated only at the end of this branch. So choice equals it
                    // only when the same territory is clicked twice in a row, and then both
                    // arguments passed to Change_headquarters are the same object.
                    Debug.Log("勢力一致");
                    //選択した領地が本拠地なら
                    if (choice == First_choice)
                    {
                        //本拠地だったら本拠地が変わった旨をlobby_playerに通知
                        Lobby_player.Change_headquarters(choice, First_choice);
                    }
                    Debug.Log("領地選択");
                    // A button is shown only if the territory has a neighbour on that side. Each
                    // button is found by its name every time, so renaming "Up", "down", "right" or
                    // "left" breaks this.
                    if (choice2.Up != null)
                    {
                        up = GameObject.Find("Up");
                        //クリックした領地のuiを表示
                        up.transform.position = choice.transform.position;
                        // For example, a territory at (200, 300, 0) puts Up at (200, 350, 0), down
                        // at (200, 250, 0), right at (250, 300, 0) and left at (150, 300, 0).
                        up.transform.position += new Vector3(0, 50, 0);
                        up.transform.SetParent(Canvas2.transform);
                        up.GetComponent<Up>().choice = choice;
                    }
                    else
                    {
                        //表示していた領地uiを非表示に
                        GameObject.Find("Up").transform.position = new Vector3(-100, -100, 0);
                    }

                    if (choice2.down != null)
                    {
                        down = GameObject.Find("down");
                        down.transform.position = choice.transform.position;
                        down.transform.position += new Vector3(0, -50, 0);
                        down.GetComponent<down>().choice = choice;
                    // SetParent keeps the world position by default, so reparenting after
                    // positioning does not move the button.
                    down.transform.SetParent(Canvas2.transform);
                }
                    else
                    {
                        // The button is hidden by moving it off screen rather than disabling it,
                        // so the next Find by name still locates it.
                        GameObject.Find("down").transform.position = new Vector3(-100, -100, 0);
                    }

                    if (choice2.right != null)
                    {
                        right = GameObject.Find("right");
                        right.transform.position = choice.transform.position;
                        right.transform.position += new Vector3(50, 0, 0);
                        right.GetComponent<right>().choice = choice;
                    right.transform.SetParent(Canvas2.transform);
                }
                    else
                    {
                        GameObject.Find("right").transform.position = new Vector3(-100, -100, 0);
                    }

                    if (choice2.left != null)
                    {
                        left = GameObject.Find("left");
                        left.transform.position = choice.transform.position;
                        left.transform.position += new Vector3(-50, 0, 0);
                        left.GetComponent<left>().choice = choice;
                    left.transform.SetParent(Canvas2.transform);
                }
                    else
                    {
                        GameObject.Find("left").transform.position = new Vector3(-100, -100, 0);
                    }

                    // This is stored after the buttons are placed, so the next click's repeat
                    // check compares against this territory.
                    First_choice = choice;
                }
                //選択した領地と自身の勢力が一致していないなら
                else
                {
                    Debug.Log("同一勢力ではなかった");
                }
        }

    }
    public void reset()
    {
        First_choice = null;
    }
    // ui内の閉じるボタンを押すと呼び出される
    public void Game_in_progressfalse()
    {
        Game_in_progress = false;
    }
    public void Game_in_progresstrue()
    {
        Debug.Log("再開しました");
        Game_in_progress = true;
    }
}
