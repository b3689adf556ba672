/*
 * A networked lobby player that claims a player slot in the Free_mode scene and passes game
 * actions on to the server. At start, a client compares its own trial flag with the server's. The
 * local player then picks the first board not marked occupied, reads its name from PlayerPrefs and
 * sends it to the server through Waypoint1. On the server, Waypoint1 writes the name into the
 * slot's synced field on Enter_the_room, asks clients to refresh their labels and marks a board
 * occupied through Login_process2. The other commands forward territory choices and troop moves to
 * map_server and Territory_script.
 */
using UnityEngine;
using Mirror;
using UnityEngine.SceneManagement;

public class Lobby_player : NetworkBehaviour
{
    public Enter_the_room Enter_the_room;
    [SyncVar] string name1;
    [SyncVar] public sbyte playerID; //何番目のプレイヤーか。
    public Lobby_player Self;
    NetworkManager2 NetworkManager;
    /// <summary>
    /// Early_territory looks this up from the object named "server" when it is not assigned.
    /// </summary>
    public map_server map_server;
    // Start is called before the first frame update
    void Start()
    {
        NetworkManager = GameObject.Find("Mirror").GetComponent<NetworkManager2>();
        Enter_the_room = GameObject.Find("Main Camera").GetComponent<Enter_the_room>();
        // Only clients run this check, and only in Free_mode when the server is not in trial mode.
        // A client whose own Version_judgment.trial is true stops its connection.
        if (isServer != true)
        {
            if(SceneManager.GetActiveScene().name == "Free_mode" && Enter_the_room.trial == false)
            {
                if (Version_judgment.trial != Enter_the_room.trial)
                {
                    Debug.Log("サーバーが製品版なのに対しクライアントが体験版です");
                    NetworkManager.StopClient();
                }
            }
        }
        // Login_process1 runs on every instance but acts only for the local player, so each client
        // registers once, for its own object.
        Login_process1();
        // Only the instance this client has authority over stores itself in
        // main_sourc_script.Lobby_player.
        if (hasAuthority) {main_sourc_script.Lobby_player = Self;}
    }
    /// <summary>
    /// Looks for the first of boards 1 to 4 whose Operation_player is false in this client's scene.
    /// It stores that number in playerID and NetworkManager.ID and sends it with the name to
    /// Waypoint1. Example: boards 1 and 2 are occupied here, so the player becomes 3. If all four
    /// boards are occupied, nothing is sent and no ID is set.
    /// </summary>
    public void Login_process1()
    {
        if (SceneManager.GetActiveScene().name == "Free_mode")
        {
            if (isLocalPlayer == true)
            {
                Debug.Log("クライアント登録開始");
                if(GameObject.Find("Player board1").GetComponent<Player_board>().Operation_player == false)
                {
                 
                    playerID = 1;
                    NetworkManager.ID = 1;
                    // The saved playername is used when one exists; otherwise the default player
                    // label is sent.
                    if (PlayerPrefs.HasKey("playername"))
                    {
                        name1 = PlayerPrefs.GetString("playername");
                    }
                    else
                    {
                        name1 = "プレイヤー";
                    }
                    Waypoint1(1, name1);

                }
                else
                {
                    Debug.Log("1Pが埋まっているので2Pに書き込みを試みます");
                    if(GameObject.Find("Player board2").GetComponent<Player_board>().Operation_player == false)
                    {
                        
                        playerID = 2;
                        NetworkManager.ID = 2;
                        if (PlayerPrefs.HasKey("playername"))
                        {
                            name1 = PlayerPrefs.GetString("playername");
                        }
                        else
                        {
                            name1 = "プレイヤー";
                        }
                        Waypoint1(2, name1);
                    }
                    else
                    {
                        Debug.Log("2Pが埋まっているので3Pに書き込みを試みます");
                        if (GameObject.Find("Player board3").GetComponent<Player_board>().Operation_player == false)
                        {
                            playerID = 3;
                            NetworkManager.ID = 3;
                            if (PlayerPrefs.HasKey("playername"))
                            {
                                name1 = PlayerPrefs.GetString("playername");
                            }
                            else
                            {
                                name1 = "プレイヤー";
                            }
                            Waypoint1(3, name1);
                        }
                        else
                        {
                            Debug.Log("3Pが埋まっているので4Pに書き込みを試みます");
                            if (GameObject.Find("Player board4").GetComponent<Player_board>().Operation_player == false)
                            {
                                playerID = 4;
                                NetworkManager.ID = 4;
                                if (PlayerPrefs.HasKey("playername"))
                                {
                                    name1 = PlayerPrefs.GetString("playername");
                                }
                                else
                                {
                                    name1 = "プレイヤー";
                                }
                                Waypoint1(4, name1);
                            }
                        }
                    }
                }
            }
        }
        return;
    }
    /// <summary>
    /// Runs only on the server, because ServerCallback makes a client call do nothing. It marks the
    /// first free board of 1 to 4 as held by a human with Ai false, and changes nothing when all
    /// four are taken. It picks the board from the server's own board state, not from the slot
    /// number the client sent.
    /// </summary>
    [ServerCallback]
    public void Login_process2()
    {
        if(SceneManager.GetActiveScene().name == "Free_mode")
        {
            Debug.Log("server登録開始");
            var Player_board1 = GameObject.Find("Player board1").GetComponent<Player_board>();
            if (Player_board1.Operation_player == false)
            {
                Player_board1.Operation_player = true;
                Player_board1.Ai = false;
            }
            else
            {
                Debug.Log("1Pが埋まっているので2Pに書き込みを試みます");
                var Player_board2 = GameObject.Find("Player board2").GetComponent<Player_board>();
                if (Player_board2.Operation_player == false)
                {
                    Player_board2.Operation_player = true;
                    Player_board2.Ai = false;
                }
                else
                {
                    Debug.Log("2Pが埋まっているので3Pに書き込みを試みます");
                    var Player_board3 = GameObject.Find("Player board3").GetComponent<Player_board>();
                    if (Player_board3.Operation_player == false)
                    {
                        Player_board3.Operation_player = true;
                        Player_board3.Ai = false;
                    }
                    else
                    {
                        Debug.Log("3Pが埋まっているので4Pに書き込みを試みます");
                        var Player_board4 = GameObject.Find("Player board4").GetComponent<Player_board>();
                        if (Player_board4.Operation_player == false)
                        {
                            Player_board4.Operation_player = true;
                            Player_board4.Ai = false;
                        }
                    }
                }
            }
        }
        return;
    }
    /// <summary>
    /// Runs on the server for this player's object. A player number outside 1 to 4 leaves every
    /// name unchanged but still triggers the label refresh and board claim below.
    /// </summary>
    [Command]
    public void Waypoint1(int player, string name2)//名前を受け取り振り分ける
    {
        if (player == 1)
        {
            Enter_the_room.playername1 = name2;
        }
        else if (player == 2)
        {
            Enter_the_room.playername2 = name2;
        }
        else if (player == 3)
        {
            Enter_the_room.playername3 = name2;
        }
        else if (player == 4)
        {
            Enter_the_room.playername4 = name2;
        }
        // Name_reflection is a ClientRpc, so this pushes the four names to every client's labels
        // before the server claims a board.
        Enter_the_room.Name_reflection();
        Login_process2();
    }
    [Command]//初期勢力選択。マップ管理側に伝達。
    public void Early_territory(GameObject choice, sbyte Power_ID)
    {
        // map_server is looked up once from the object named "server" and reused by later calls.
        if (map_server == null) { map_server = GameObject.Find("server").GetComponent<map_server>(); }
        map_server.Early_territory(choice, Power_ID);
    }
    [Command]
    public void sortie(GameObject choice,byte direction1, float Soldier)
    {
        Debug.Log(choice);
        // The object chosen on the client is passed through the command and needs a
        // Territory_script on the server. The direction and soldier count are passed on unchanged.
        choice.GetComponent<Territory_script>().sortie(direction1, Soldier);
    }
    [Command]
    public void Change_headquarters( GameObject choice, GameObject First_choice)
    {
        // choice is passed both as the target object and as the first argument of
        // Territory_script.Change_headquarters.
        choice.GetComponent<Territory_script>().Change_headquarters( choice, First_choice);

    }
}
