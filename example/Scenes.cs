// The engine's part of the game: each scene's objects and the prefabs, as the scripts look them up
// by name, with their inspector fields and the controls' events wired as the scenes would.
using Mirror;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// Builds every scene's objects in code and keeps the shared prefabs. Each builder only creates and
/// links objects; the scripts it adds do the work once the scene runs.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// Prefabs made once by Make_prefabs. Mirror reads Lobby_player, Map reads Territory and Road,
    /// and Soldier reaches the game only through Territory_script.Soldier_unit. All four stay null
    /// until Register has run, so no scene builder may run before it.
    /// </summary>
    static GameObject Lobby_player, Territory, Soldier, Road;

    /// <summary>
    /// The prefabs come first because Mirror and Map read the static fields. Each builder is
    /// registered under the scene name that scripts and tests load, which is not always the
    /// method's name: Map is registered as "map".
    /// </summary>
    public static void Register()
    {
        Make_prefabs();
        Engine.RegisterScene("SampleScene", SampleScene);
        Engine.RegisterScene("Config", Config);
        Engine.RegisterScene("Multiplayer", Multiplayer);
        Engine.RegisterScene("Network", Network);
        Engine.RegisterScene("Free_mode", Free_mode);
        Engine.RegisterScene("map", Map);
    }

    /// <summary>
    /// Parents the object before setting its position, so (x, y, 0) is a world position either way;
    /// with the defaults the object sits at the scene root at the origin.
    /// </summary>
    static GameObject Make(string name, Transform parent = null, float x = 0, float y = 0)
    {
        var go = new GameObject(name);
        if (parent != null) go.transform.SetParent(parent);
        go.transform.position = new Vector3(x, y, 0);
        return go;
    }

    // A button with the script that its click calls.
    static T Button<T>(string name, System.Func<T, UnityAction> click, Transform parent = null, float x = 0, float y = 0) where T : Component, new()
    {
        GameObject go = Make(name, parent, x, y);
        Button button = go.AddComponent<Button>();
        T script = go.AddComponent<T>();
        // click receives the script just added, so a selector such as s => s.button binds the
        // click to that instance's method; the script has to exist before this line.
        button.onClick.AddListener(click(script));
        return script;
    }

    /// <summary>
    /// The label's object takes the given name so it can be reached later, as the tests read
    /// "UpdownSlider/Value" by path and "Text1" by name.
    /// </summary>
    static Text Label(string name, string text, Transform parent = null, float x = 0, float y = 0)
    {
        Text label = Make(name, parent, x, y).AddComponent<Text>();
        label.text = text;
        return label;
    }

    /// <summary>
    /// Creates the NetworkManager2 object named "Mirror" that the tests fetch by that name. Each
    /// connection automatically gets a Lobby_player, so Make_prefabs must have run. onlineScene is
    /// the scene Mirror switches to when networking starts: empty on the title, "Free_mode" in
    /// Multiplayer.
    /// </summary>
    static NetworkManager2 Mirror(string onlineScene)
    {
        NetworkManager2 manager = Make("Mirror").AddComponent<NetworkManager2>();
        manager.playerPrefab = Lobby_player;
        manager.autoCreatePlayer = true;
        manager.onlineScene = onlineScene;
        return manager;
    }

    /// <summary>
    /// Order matters: Soldier has to exist before Territory, whose script keeps it as Soldier_unit.
    /// Lobby_player, Soldier and Territory get the NetworkIdentity that Mirror uses to identify
    /// networked objects; Road gets none.
    /// </summary>
    static void Make_prefabs()
    {
        Lobby_player = Engine.Prefab("Lobby_player");
        // GetComponent runs after AddComponent has added the Lobby_player, so Self points back at
        // that same component.
        Lobby_player.AddComponent<Lobby_player>().Self = Lobby_player.GetComponent<Lobby_player>();
        Lobby_player.AddComponent<NetworkIdentity>();

        Soldier = Engine.Prefab("Soldier");
        Soldier.AddComponent<Soldier>();
        Soldier.AddComponent<Image>();
        Soldier.AddComponent<NetworkIdentity>();

        Territory = Engine.Prefab("Territory");
        Territory.AddComponent<Image>();
        Button button = Territory.AddComponent<Button>();
        Territory.AddComponent<Spot_object>();
        Territory_script script = Territory.AddComponent<Territory_script>();
        script.Soldier_unit = Soldier;
        script.NetworkIdentity = Territory.AddComponent<NetworkIdentity>();
        button.onClick.AddListener(script.button);
        // A child named Text shows the territory's count. Tests read it as "<spot>/Text", for
        // example "5" at the start of a free map or "3VS3" during a siege.
        Engine.Prefab("Text").AddComponent<Text>().transform.SetParent(Territory.transform);

        Road = Engine.Prefab("Road");
        Road.AddComponent<road>();
    }

    /// <summary>
    /// Title scene: a manager with no online scene, a Version_judgment linked to it with trial2
    /// set, and four menu buttons stacked at y 300, 200, 100 and 0.
    /// </summary>
    static void SampleScene()
    {
        NetworkManager2 manager = Mirror("");
        Version_judgment version = Make("Version").AddComponent<Version_judgment>();
        version.NetworkManager = manager;
        version.trial2 = true;
        Button<Free_mode>("Free mode", s => s.button, null, 0, 300);
        Button<Config>("Config", s => s.button, null, 0, 200);
        Button<Multiplayer_scene>("Multiplayer", s => s.button, null, 0, 100);
        Button<Move_to_the_battle_scene_script>("Battle", s => s.buttona1, null, 0, 0);
    }

    static void Config()
    {
        Make("playernameInputField", null, 0, 100).AddComponent<InputField>();
        Button<ConfigSave>("Save", s => s.button);
    }

    /// <summary>
    /// A second manager whose online scene is Free_mode, so hosting moves to the lobby; the tests
    /// expect the title's manager to be gone once this scene loads.
    /// </summary>
    static void Multiplayer()
    {
        NetworkManager2 manager = Mirror("Free_mode");
        Toggle toggle = Make("Trial", null, 0, 300).AddComponent<Toggle>();
        // The Trial toggle is forced on and locked, and the same Toggle is handed to the trial
        // script and to the Host button.
        toggle.isOn = true;
        toggle.interactable = false;
        toggle.gameObject.AddComponent<trial>().Toggle = toggle;
        Host_port_Button host = Button<Host_port_Button>("Host", s => s.button, null, 0, 200);
        host.NetworkManager2 = manager;
        host.Toggle = toggle;
        host.Host_port_InputField = Make("Host port", null, 0, 250).AddComponent<InputField>();
        Make("clientInputField1", null, 0, 100).AddComponent<InputField>();
        clientButton join = Button<clientButton>("Join", s => s.button);
        join.ID = 1;
        Button<SampleScene_return>("Title", s => s.button2, null, 0, -100);
    }

    /// <summary>
    /// Uses Mirror's stock NetworkManager with no player prefab, unlike the other scenes. The
    /// address object carries both an InputField and an empty Text.
    /// </summary>
    static void Network()
    {
        Make("Network Manager").AddComponent<NetworkManager>();
        GameObject address = Make("IPInputField", null, 0, 200);
        address.AddComponent<InputField>();
        address.AddComponent<Text>().text = "";
        start_start server = Button<start_start>("Server", s => s.button, null, 0, 100);
        server.gameObject.AddComponent<Text>().text = "サーバーを起動";
        Button<Start_Client>("Client", s => s.button);
    }

    static void Free_mode()
    {
        Make("Main Camera").AddComponent<Enter_the_room>();
        // Sized 5 and filled from index 1, so boards[i] has Absolute_number i and index 0 is never
        // handed out. Board i sits at y 500 - 100 * i, so boards 1 to 4 are at 400, 300, 200 and
        // 100.
        var boards = new Player_board[5];
        for (byte i = 1; i <= 4; i++)
        {
            boards[i] = Make("Player board" + i, null, 0, 500 - 100 * i).AddComponent<Player_board>();
            boards[i].Absolute_number = i;
            Label("Text" + i, "プレイヤー無し", boards[i].transform, 0, 500 - 100 * i);
        }
        Dropdown ai = Make("Ai people", null, 300, 400).AddComponent<Dropdown>();
        Ai_people ai_people = ai.gameObject.AddComponent<Ai_people>();
        ai_people.Dropdown = ai;
        (ai_people.Player_board1, ai_people.Player_board2, ai_people.Player_board3, ai_people.Player_board4) = (boards[1], boards[2], boards[3], boards[4]);
        // The listener drops the new value, so ChangeColor can learn it only through the Dropdown
        // reference set above.
        ai.onValueChanged.AddListener(value => ai_people.ChangeColor());

        Dropdown stage = Make("Stage select", null, 300, 300).AddComponent<Dropdown>();
        Stage_select stage_select = stage.gameObject.AddComponent<Stage_select>();
        stage_select.Dropdown = stage;
        stage_select.text2 = Label("Stage text", "", null, 300, 250);
        stage_select.text3 = Label("Hint text", "", null, 300, 200);
        stage_select.image = Make("Stage image", null, 500, 300).AddComponent<Image>();
        stage.onValueChanged.AddListener(value => stage_select.Dropdown1());

        Dropdown round = Make("Round_time_Dropdown", null, 300, 100).AddComponent<Dropdown>();
        Round_time_Dropdown round_time = round.gameObject.AddComponent<Round_time_Dropdown>();
        round.onValueChanged.AddListener(value => round_time.Dropdown_Mesot());

        Toggle free = Make("Free mode toggle", null, 300, 0).AddComponent<Toggle>();
        Start_the_match start = Button<Start_the_match>("Start the match", s => s.button, null, 600, 0);
        (start.Player_board1, start.Player_board2, start.Player_board3, start.Player_board4) = (boards[1], boards[2], boards[3], boards[4]);
        start.Toggle = free;
        Button<Tutorial_button>("Tutorial", s => s.buttona, null, 600, 100);
        Leave_buttons();
    }

    /// <summary>
    /// Shared by Free_mode and Map. Both buttons call SampleScene_return: Disconnect through
    /// button1 and Title through button2.
    /// </summary>
    static void Leave_buttons()
    {
        Button<SampleScene_return>("Disconnect", s => s.button1, null, 0, -100);
        Button<SampleScene_return>("Title", s => s.button2, null, 0, -200);
    }

    /// <summary>
    /// Builds the battle screen: the camera scripts, the map_server, two canvases, hidden controls
    /// under Dummy, and four players with flags. Every object is created first and the references
    /// are handed out at the end, because those tuples need every object to exist.
    /// </summary>
    static void Map()
    {
        GameObject camera = Make("Main Camera");
        main_sourc_script main = camera.AddComponent<main_sourc_script>();
        Replenishment_count replenishment = camera.AddComponent<Replenishment_count>();
        map_server server = Make("server").AddComponent<map_server>();
        GameObject canvas = Make("Canvas");
        show show = canvas.AddComponent<show>();
        show.Territory = Territory;
        show.Road = Road;
        GameObject canvas2 = Make("Canvas2");
        // Dummy parks controls that are not shown, each at (-100, -100). The tests expect the
        // arrows and sliders to return to that point when hidden.
        GameObject dummy = Make("Dummy");

        var players = new player[5];
        for (byte i = 1; i <= 4; i++)
        {
            GameObject flag = Make("flag" + i, dummy.transform, -100, -100);
            flag.AddComponent<Image>();
            players[i] = Make("player" + i).AddComponent<player>();
            players[i].playerID = i;
            players[i].myself = players[i];
            players[i].flag = flag;
        }

        Message_window window = Button<Message_window>("Message window Button", s => s.buttona, null, -100, -100);
        GameObject message = window.gameObject;
        window.myself = message;
        window.map_server = server;
        Label("Message window Text", "", message.transform, -100, -100);

        Button<Up>("Up", s => s.button, null, -100, -100);
        Button<down>("down", s => s.button, null, -100, -100);
        Button<right>("right", s => s.button, null, -100, -100);
        Button<left>("left", s => s.button, null, -100, -100);
        // Button<T> puts the arrows at the scene root. GameObject.Find then moves each one under
        // Dummy by name, which works only while the arrows are active and their names are unique.
        foreach (string arrow in new[] { "Up", "down", "right", "left" }) GameObject.Find(arrow).transform.SetParent(dummy.transform);
        OKd OKd1 = Slider("UpdownSlider", dummy, canvas2, main);
        OKd OKd2 = Slider("RightleftSlider", dummy, canvas2, main);
        Label("Replenishment timer", "", null, 0, 1000);

        string[] cameras = { "Camera up", "Camera down", "Camera right", "Camera left" };
        for (byte i = 1; i <= 4; i++)
        {
            // direction follows the order of cameras, so Camera up is 1 and Camera left is 4, at y
            // 950 down to 800. Each click moves canvas2; the tests expect a shift of 300 units per
            // click.
            Camera_movement move = Button<Camera_movement>(cameras[i - 1], s => s.button, null, 1800, 1000 - 50 * i);
            move.choice = canvas2;
            move.direction = i;
        }
        Leave_buttons();

        (main.Main_Camera, main.Canvas, main.Canvas2, main.Message_window_Button, main.OKd1, main.OKd2) = (camera, canvas, canvas2, message, OKd1, OKd2);
        (replenishment.main_sourc_script, replenishment.map_server) = (main, server);
        (replenishment.player1, replenishment.player2, replenishment.player3, replenishment.player4) = (players[1], players[2], players[3], players[4]);
        (server.Main_Camera, server.Canvas, server.Canvas2, server.Message_window, server.Message_window_Button) = (camera, canvas, canvas2, window, message);
        (server.player1, server.player2, server.player3, server.player4) = (players[1], players[2], players[3], players[4]);
    }

    /// <summary>
    /// Builds one hidden slider panel under Dummy with a Value label and an OK and a NO button.
    /// Only OKd is returned, since Map hands both OK scripts to main_sourc_script, while NO needs
    /// only Dummy.
    /// </summary>
    static OKd Slider(string name, GameObject dummy, GameObject canvas2, main_sourc_script main)
    {
        GameObject panel = Make(name, dummy.transform, -100, -100);
        Slider slider = panel.AddComponent<Slider>();
        Soldier_Slider soldier_slider = panel.AddComponent<Soldier_Slider>();
        soldier_slider.Text = Label("Value", "0", panel.transform, -100, -80);
        soldier_slider.DummyObject = dummy;
        soldier_slider.Canvas2 = canvas2;
        // Slider2 gets no argument and works from the references set above. The tests expect the
        // label to show the clamped value: "4" when 9 is set on a slider whose maximum is 4.
        slider.onValueChanged.AddListener(value => soldier_slider.Slider2());
        OKd okd = Button<OKd>("OK", s => s.button, panel.transform, -60, -100);
        (okd.DummyObject, okd.main_sourc_script) = (dummy, main);
        Button<Nob>("NO", s => s.button, panel.transform, -140, -100).DummyObject = dummy;
        return okd;
    }
}
