/*
 * Runs one map match on the Mirror server. Start copies the lobby settings from the
 * NetworkManager2 on the "Mirror" object, adds the Spot_blueprint subclass picked by map name to
 * the main camera, and binds the local player. Territory_selection_ai then marks which of the four
 * players exist and are AI, and either hands setup to the blueprint or unpauses base placement.
 * Update counts Power_soldier down from the player count: AI players pick a base on their turn,
 * and Early_territory applies the picks it is given; at zero the game starts. After that, Update
 * watches Remaining_forces and the local player's Existence to show an end message, and switches
 * the server to the "Free_mode" scene once that message closes.
 */
using UnityEngine;
using UnityEngine.UI;
using Mirror;

public class map_server : NetworkBehaviour    
{
    [SyncVar]
    public GameObject Main_Camera;  

    [SyncVar]
    public GameObject Canvas;  

    [SyncVar]
    public bool Game_Start;  //ゲーム開始の値

    /// <summary>
    /// Power_soldier doubles as the placement turn counter: player N places when it equals N, and
    /// each placement lowers it by one.
    /// </summary>
    [SyncVar]
    public int Power_soldier;  //勢力数

    public Spot_blueprint Spot_blueprint;

    [SyncVar]
    public player player1;

    [SyncVar]
    public player player2;

    [SyncVar]
    public player player3;

    [SyncVar]
    public player player4;

    /// <summary>
    /// A true value in player1a..player4a marks that slot as AI. They default to true, and Start
    /// overwrites them from NetworkManager2.
    /// </summary>
    [SyncVar]
    public bool player1a = true;

    [SyncVar]
    public bool player2a = true;

    [SyncVar]
    public bool player3a = true;

    [SyncVar]
    public bool player4a = true;

    /// <summary>
    /// End is set when an end message is shown. Update then waits for the message window to close
    /// before changing scene.
    /// </summary>
    [SyncVar]
    bool End;

    public Message_window Message_window;

    public GameObject Message_window_Button;

    [SyncVar]
    public bool Fixed;

   
    [SyncVar]
    public bool Multi;

    [SyncVar]
    public bool Victory_limit;
    
    [SyncVar]
    public bool Map_generation;

    private main_sourc_script main_sourc_script;

    public NetworkManager2 NetworkManager;

    /// <summary>
    /// Remaining_forces is not synced to clients; Update ends the battle when it equals 1.
    /// </summary>
    public int Remaining_forces;

    public bool Free_mode;

    public GameObject Canvas2;

    /// <summary>
    /// Initial_setting_stop keeps Update's placement loop idle until Territory_selection_ai clears
    /// it.
    /// </summary>
    public bool Initial_setting_stop = true;

    /// <summary>
    /// ServerCallback makes Start run only on the server; clients skip it without a warning.
    /// </summary>
    [ServerCallback]
    // Start is called before the first frame update
    void Start()
    {
        Map_generation = false;
        NetworkManager = GameObject.Find("Mirror").GetComponent<NetworkManager2>();
        Multi = NetworkManager.Multi;
        main_sourc_script = GameObject.Find("Main Camera").GetComponent<main_sourc_script>();

        // Power_soldier and Remaining_forces both start at the lobby player count; for example, 3
        // players gives 3 and 3.
        Power_soldier = NetworkManager.Number_of_players;

        Remaining_forces = NetworkManager.Number_of_players;

        Victory_limit = NetworkManager.Victory_limit;

        player1a = NetworkManager.player1a;

        player2a = NetworkManager.player2a;

        player3a = NetworkManager.player3a;

        player4a = NetworkManager.player4a;

        End = false;

        Free_mode = NetworkManager.Free_mode;

        //境界線情報
        if (NetworkManager.map_address == "tutorialmap")
        {
            // Each map name adds its own Spot_blueprint subclass to the camera, hands it the
            // Canvas, then calls blueprint() before map_blueprint(). An unmatched name leaves
            // Spot_blueprint unchanged.
            Spot_blueprint = Main_Camera.AddComponent<tutorialmap>();
            Spot_blueprint.Canvas = Canvas;
            Spot_blueprint.blueprint();
            Spot_blueprint.map_blueprint();
        }
        else if (NetworkManager.map_address == "Free_map1")
        {
            Spot_blueprint = Main_Camera.AddComponent<Free_map1>();
            Spot_blueprint.Canvas = Canvas;
            Spot_blueprint.blueprint();
            Spot_blueprint.map_blueprint();
        }
        else if (NetworkManager.map_address == "Free_map2")
        {
            Spot_blueprint = Main_Camera.AddComponent<Free_map2>();
            Spot_blueprint.Canvas = Canvas;
            Spot_blueprint.blueprint();
            Spot_blueprint.map_blueprint();
        }
        else if (NetworkManager.map_address == "Free_map3")
        {
            Spot_blueprint = Main_Camera.AddComponent<Free_map3>();
            Spot_blueprint.Canvas = Canvas;
            Spot_blueprint.blueprint();
            Spot_blueprint.map_blueprint();
        }
        else if (NetworkManager.map_address == "Free_map4")
        {
            Spot_blueprint = Main_Camera.AddComponent<Free_map4>();
            Spot_blueprint.Canvas = Canvas;
            Spot_blueprint.blueprint();
            Spot_blueprint.map_blueprint();
        }
        else if (NetworkManager.map_address == "Free_map5")
        {
            Spot_blueprint = Main_Camera.AddComponent<Free_map5>();
            Spot_blueprint.Canvas = Canvas;
            Spot_blueprint.blueprint();
            Spot_blueprint.map_blueprint();
        }
        if (!Fixed)//Fixedがtrueなら消したりしない
        {     
            Power_soldier = NetworkManager.Number_of_players; //勢力数を入力
        }

        // This binds the local side's player for main_sourc_script by Power_ID 1–4. Any other
        // value leaves playerComponent as it was, and Update's defeat check reads it.
        if (main_sourc_script.Power_ID == 1)
        {
            main_sourc_script.playerComponent = player1;
        }
        else if (main_sourc_script.Power_ID == 2)
        {
            main_sourc_script.playerComponent = player2;
        }
        else if (main_sourc_script.Power_ID == 3)
        {
            main_sourc_script.playerComponent = player3;
        }
        else if (main_sourc_script.Power_ID == 4)
        {
            main_sourc_script.playerComponent = player4;
        }
    }

    [ServerCallback]
    // Update is called once per frame
    void Update()
    {
        if (!Game_Start)
        {
            // The blocks are checked in ascending order, so a decrement is only seen by
            // lower-numbered blocks on the next frame. For example, with 3 players where slots 3
            // and 1 are AI: the first frame places player 3 (3→2). The counter then waits at 2
            // until Early_territory lowers it to 1. A later frame places player 1, reaches 0 and
            // starts the game in that same frame.
            if (!Initial_setting_stop)
            {
                //aiの場合の初期設定
                if (Power_soldier == 1)
                {
                    // A human slot is not handled here; the counter stays at that number until
                    // Early_territory is called.
                    if (player1a)
                    {
                        // The flag moves under Canvas2 before Initial_base_decision, as
                        // Early_territory does for human picks.
                        GameObject.Find("flag1").transform.SetParent(Canvas2.transform);                   
                        Debug.Log("プレイヤー1がaiだった");

                        player1.Initial_base_decision(Spot_blueprint);

                        Power_soldier = Power_soldier - 1;
                    }
                }
                if (Power_soldier == 2)
                {
                    if (player2a)
                    {
                        GameObject.Find("flag2").transform.SetParent(Canvas2.transform);                      
                        Debug.Log("プレイヤー2がaiだった");

                        player2.Initial_base_decision(Spot_blueprint);

                        Power_soldier = Power_soldier - 1;
                    }
                }
                if (Power_soldier == 3)
                {
                    if (player3a)
                    {
                        GameObject.Find("flag3").transform.SetParent(Canvas2.transform);               
                        Debug.Log("プレイヤー3がaiだった");

                        player3.Initial_base_decision(Spot_blueprint);

                        Power_soldier = Power_soldier - 1;
                    }
                }
                if (Power_soldier == 4)
                {
                    if (player4a)
                    {
                        GameObject.Find("flag4").transform.SetParent(Canvas2.transform);                
                        Debug.Log("プレイヤー4がaiだった");

                        player4.Initial_base_decision(Spot_blueprint);

                        Power_soldier = Power_soldier - 1;
                    }
                }
                // This is the only place Game_Start is set, and it happens only after every slot
                // has placed.
                if (Power_soldier == 0)
                {
                    Game_Start = true;
                    Debug.Log("全ての勢力が準備できました");
                    Debug.Log(Power_soldier);
                }
            }
        }
        else if (Game_Start)
        {
            // End is checked first, so once a message is up nothing else is checked until
            // Message_window.In_the_message turns false.
            if (End)
            {
                if (!Message_window.In_the_message)
                {             
                    // End is cleared before the scene change so the change is requested only once.
                    End = false;
                    NetworkManager.ServerChangeScene("Free_mode");                  
                }
            }
            else if (Multi)
            {
                // In multiplayer, only the count of remaining forces decides the end; the local
                // player's Existence is not checked.
                if(Remaining_forces == 1)
                {
                    Message_window.Message("End_of_battle1", 1);
                    
                    End = true;
                }
            }
            else if (!End)
            {
                // Outside multiplayer, a true Victory_limit means this branch never ends the game.
                // Otherwise defeat is checked before victory, so "defeat1" is shown if both
                // conditions hold.
                if (!Victory_limit)
                {
                    if (!main_sourc_script.playerComponent.Existence)
                    {
                        Message_window.Message("defeat1", 1);

                        End = true;
                    }
                    else if (Remaining_forces == 1)
                    {
                        Message_window.Message("victory1", 1);                  

                        End = true;
                    }
                }               
            }
        }
    }

    /// <summary>
    /// Mirror's Server attribute lets this method run only on an active server.
    /// </summary>
    [Server]
    public void Territory_selection_ai()
    {
        Debug.Log("プレイヤー情報を初期化する");

        // AI flags are copied to all four players regardless of the player count. Existence is set
        // for slots 1 and 2, and for slots 3 and 4 only when the count reaches 3 or 4.
        player1.ai = player1a;
        player2.ai = player2a;
        player3.ai = player3a;
        player4.ai = player4a;

        player1.Existence = true;
        player2.Existence = true;

        if (NetworkManager.Number_of_players >= 3)
        {
            player3.Existence = true;
            if (NetworkManager.Number_of_players >= 4)
            {
                player4.Existence = true;
            }
        }

        // Free_mode is checked before Fixed, so free mode wins when both are true. Either way
        // Initial_setting_stop stays true and Update's placement loop never runs.
        if (Free_mode)//自由設定だったら
        {
            //初期設定全解除
            Spot_blueprint.Start3();

            return;
        }

        if (Fixed)//Fixedがtrueなので領地設定を起動しない
        {
            Debug.Log("Fixedがtrueなので領地設定を起動しない");
            Spot_blueprint.Start2();
            return;
        }
       

        //初期設定の一時停止を解除
        Debug.Log("初期設定stopを解除した");
        // Clearing this flag starts Update's turn loop on the next server frame.
        Initial_setting_stop = false;
    }

    //勢力の開始位置を決める関数
    [Server]
    public void Early_territory(GameObject choice, sbyte Power_ID)
    {
        // Places a base at choice for Power_ID. It finds the player object by name, moves its flag
        // under Canvas2, colours and creates the territory, makes it the headquarters, and lowers
        // Power_soldier so Update moves to the next turn.
        player player;
        Territory_script Territory_script = choice.GetComponent<Territory_script>();

        // player1 is looked up first, so a Power_ID outside 1–4 still uses player1, but no flag is
        // moved.
        player = GameObject.Find("player1").GetComponent<player>();
        if (Power_ID == 1)
        {
            player = GameObject.Find("player1").GetComponent<player>();

            //旗の親を変更
            GameObject.Find("flag1").transform.SetParent(Canvas2.transform);
        }
        else if (Power_ID == 2)
        {
            player = GameObject.Find("player2").GetComponent<player>();

            //旗の親を変更
            GameObject.Find("flag2").transform.SetParent(Canvas2.transform);
        }
        else if (Power_ID == 3)
        {
            player = GameObject.Find("player3").GetComponent<player>();

            //旗の親を変更
            GameObject.Find("flag3").transform.SetParent(Canvas2.transform);
        }
        else if (Power_ID == 4)
        {
            player = GameObject.Find("player4").GetComponent<player>();

            //旗の親を変更
            GameObject.Find("flag4").transform.SetParent(Canvas2.transform);
        }

        // GetComponent returns null when the found object has no player component. In that case
        // nothing changes and Power_soldier is not lowered.
        if (player != null)//playerが有効なら
        {
            Debug.Log("領地を渡すことに成功しました");

            //領地のカラーを決める
            Territory_script.power = (byte)Power_soldier;
            //画像を生成
            Territory_script.Create((byte)Power_ID);

            Territory_script.playerComponent = player;

            //人数を変更
            Power_soldier = Power_soldier - 1;

            //領地の初期化
            player.Headquarters = choice;
            // The player's totals start at this one territory and one village.
            player.Total_number_of_territories = 1;
            player.Existence = true;
            player.Village = 1;

            Debug.Log("領地設定しました");

            //国旗の位置を変更
            Territory_script.Flag_movement();
        }
       
    }
}
