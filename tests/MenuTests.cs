/*
 * Checks the menus and lobby from the outside. Each test starts the title with new Play() or the
 * lobby with Play.Lobby(), clicks and sets controls by object name, and then inspects the scene
 * name, Mirror's NetworkServer and NetworkClient state, the NetworkManager2 named "Mirror" and the
 * labels' text. Saved settings live in PlayerPrefs, so some tests set or read them directly.
 */
using System.Linq;
using Mirror;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Jobs 1 to 16: title, name setting, multiplayer and lobby.</summary>
public class MenuTests
{
    /// <summary>
    /// Looked up again on every use, so after a scene change it returns the manager that is current
    /// then.
    /// </summary>
    static NetworkManager2 Mirror { get { return Play.Get<NetworkManager2>("Mirror"); } }
    static int Lobby_players { get { return Engine.Objects.Count(o => o.GetComponent<Lobby_player>() != null); } }

    [Fact]
    public void Title_is_the_trial_build()
    {
        new Play();
        Assert.True(Version_judgment.trial);
        Assert.True(Mirror.trial);
    }

    [Fact]
    public void Config_saves_the_name_and_shows_it_again_after_a_restart()
    {
        // The name is stored under the playername preference, shown again in the field, kept
        // across a restart, and written to board 1's label once the lobby opens.
        var play = new Play().Do("click Config", "wait 0.1", "set playernameInputField 花子", "click Save", "wait 0.1");
        Assert.Equal("SampleScene", Play.Scene);
        Assert.Equal("花子", PlayerPrefs.GetString("playername"));
        play.Do("click Config", "wait 0.1");
        Assert.Contains("入力: 花子", play.Look("playernameInputField"));
        play.Restart().Do("click Config", "wait 0.1");
        Assert.Equal("花子", Play.Get<InputField>("playernameInputField").text);
        play.Do("click Save", "wait 0.1", "click Free mode", "wait 0.1");
        Assert.Equal("花子", Play.Text("Text1"));
    }

    [Fact]
    public void Free_mode_hosts_a_lobby_with_one_player()
    {
        Play.Lobby();
        Assert.Equal("Free_mode", Play.Scene);
        Assert.True(Mirror.host);
        Assert.True(NetworkServer.active);
        Assert.Equal(1, Lobby_players);
        Assert.Equal(1, Mirror.Player);
    }

    [Fact]
    public void Multiplayer_replaces_the_title_network_manager()
    {
        var play = new Play();
        NetworkManager2 title = Mirror;
        play.Do("click Multiplayer", "wait 0.1");
        Assert.Equal("Multiplayer", Play.Scene);
        // Uses == rather than Assert.Null, because Unity's == reports a destroyed object as null
        // while the C# reference itself is not null.
        Assert.True(title == null);
        Assert.Equal("Free_mode", Mirror.onlineScene);
    }

    [Fact]
    public void Battle_shortcut_opens_an_empty_map()
    {
        new Play().Do("click Battle", "wait 0.5");
        Assert.Equal("map", Play.Scene);
        // The Battle shortcut loads the map with the address "tutorial", which builds no
        // territories.
        Assert.Equal("tutorial", Mirror.map_address);
        Assert.DoesNotContain(Engine.Objects, o => o.GetComponent<Territory_script>() != null);
    }

    [Fact]
    public void Multiplayer_host_opens_the_lobby_without_the_tutorial()
    {
        var play = new Play();
        PlayerPrefs.SetString("Host_port", "7777");
        play.Do("click Multiplayer", "wait 0.1");
        Assert.Equal("7777", Play.Get<InputField>("Host port").text);
        play.Do("click Host", "wait 0.1");
        Assert.Equal("Free_mode", Play.Scene);
        // The saved Host_port fills the field. Hosting sets Multi, host and trial, and the lobby
        // disables Tutorial, so clicking it stays in Free_mode.
        Assert.True(Mirror.Multi && Mirror.host && Mirror.trial);
        Assert.Equal(1, Lobby_players);
        Assert.False(Play.Get<Button>("Tutorial").interactable);
        play.Do("click Tutorial", "wait 0.1");
        Assert.Equal("Free_mode", Play.Scene);
    }

    [Fact]
    public void Join_without_a_reachable_host_returns_to_the_title()
    {
        // Join sets the address and clears host at once. A tenth of a second later the failed
        // connection has returned to the title, with no client running and Multi off.
        var play = new Play().Do("click Multiplayer", "wait 0.1", "set clientInputField1 127.0.0.1", "click Join");
        Assert.False(Mirror.host);
        Assert.Equal("127.0.0.1", Mirror.networkAddress);
        play.Do("wait 0.1");
        Assert.Equal("SampleScene", Play.Scene);
        Assert.False(NetworkClient.active);
        Assert.False(Mirror.Multi);
    }

    [Fact]
    public void Trial_toggle_keeps_its_state_in_the_trial_build()
    {
        new Play().Do("click Multiplayer", "wait 0.1");
        Toggle toggle = Play.Get<Toggle>("Trial");
        Assert.True(toggle.isOn);
        Assert.False(toggle.interactable);
    }

    [Fact]
    public void Network_scene_starts_a_host_once_and_a_client_fails()
    {
        // Server starts a host and disables its own button; Client copies the address into the
        // stock manager, and no client stays active.
        var play = new Play("Network").Do("click Server");
        Assert.True(NetworkServer.active);
        Assert.False(Play.Get<Button>("Server").interactable);
        play.Do("set IPInputField localhost", "click Client");
        Assert.Equal("localhost", Play.Get<NetworkManager>("Network Manager").networkAddress);
        Assert.False(NetworkClient.active);
    }

    [Fact]
    public void Login_takes_board_one_with_the_saved_name_or_a_default()
    {
        // The name passed to Play.Lobby shows on board 1, the operated non-AI board with ID 1;
        // without it the label reads "プレイヤー".
        Play.Lobby("太郎");
        Assert.Equal(1, Mirror.ID);
        Assert.Equal("太郎", Play.Text("Text1"));
        Player_board board = Play.Get<Player_board>("Player board1");
        Assert.True(board.Operation_player);
        Assert.False(board.Ai);
        Play.Lobby();
        Assert.Equal("プレイヤー", Play.Text("Text1"));
    }

    [Fact]
    public void Ai_people_fill_and_clear_the_free_boards()
    {
        // AI players fill boards 2 to 4 in order, and lowering the count clears them from the end.
        // Setting 3 twice and then 0 leaves only the host's board.
        var play = Play.Lobby().Do("set Ai people 2");
        Assert.Equal(new[] { "プレイヤー", "AIプレイヤー", "AIプレイヤー", "プレイヤー無し" }, Boards());
        play.Do("set Ai people 1");
        Assert.Equal(new[] { "プレイヤー", "AIプレイヤー", "プレイヤー無し", "プレイヤー無し" }, Boards());
        play.Do("set Ai people 3");
        Assert.True(Play.Get<Player_board>("Player board4").Ai);
        play.Do("set Ai people 3", "set Ai people 0");
        Assert.Equal(new[] { "プレイヤー", "プレイヤー無し", "プレイヤー無し", "プレイヤー無し" }, Boards());
    }

    [Fact]
    public void Ai_people_stop_when_no_board_is_free()
    {
        // With all three free boards taken, a request for 4 is refused, and both dropdownA and the
        // dropdown itself stay at 3.
        Play.Lobby().Do("set Ai people 3", "set Ai people 4");
        Assert.Equal(3, Play.Get<Ai_people>("Ai people").dropdownA);
        Assert.Equal(3, Play.Get<Dropdown>("Ai people").value);
    }

    [Fact]
    public void Ai_people_cannot_be_changed_by_a_non_host()
    {
        var play = new Play();
        // Loading Free_mode straight from the title skips hosting, so the AI dropdown is locked
        // and board 1 stays empty.
        UnityEngine.SceneManagement.SceneManager.LoadScene("Free_mode");
        play.Do("wait 0.1", "set Ai people 1");
        Assert.False(Play.Get<Dropdown>("Ai people").interactable);
        Assert.Equal("プレイヤー無し", Play.Text("Text1"));
    }

    [Fact]
    public void Stage_select_shows_each_stage_and_the_trial_hint()
    {
        var play = Play.Lobby();
        string[] pictures = { "Simple_battlefield", "Coastal_fort", "Horse_wilderness", "A_remote_castle", "Three_Kingdoms" };
        // pictures is indexed by the dropdown value. Stages 3 and 4 show the full-build hint, and
        // ending on 0 leaves the first stage's description in Stage text.
        foreach (int stage in new[] { 1, 2, 3, 4, 0 })
        {
            play.Do("set Stage select " + stage);
            Assert.Contains("絵: " + pictures[stage], play.Look("Stage image"));
            Assert.Equal(stage >= 3 ? "このステージは製品版で遊べます。" : "体験版で遊べるステージです。", Play.Text("Hint text"));
        }
        Assert.Equal("シンプルな戦場：村が並ぶ平原で戦います。", Play.Text("Stage text"));
    }

    [Fact]
    public void Round_time_stores_the_chosen_index()
    {
        Play.Lobby().Do("set Round_time_Dropdown 2");
        Assert.Equal(2, main_sourc_script.Round_time);
    }

    [Fact]
    public void Start_the_match_opens_the_chosen_stage_with_its_players()
    {
        Play.Lobby().Do("set Ai people 2", "set Stage select 2", "click Start the match", "wait 0.1");
        Assert.Equal("map", Play.Scene);
        // Stage value 2 opens Free_map3, so map numbers are one above the dropdown value. The host
        // and two AI make 3 players, with player2a and player3a true for the two AI boards.
        Assert.Equal("Free_map3", Mirror.map_address);
        Assert.Equal(3, Mirror.Number_of_players);
        Assert.Equal(new[] { false, true, true, false }, new[] { Mirror.player1a, Mirror.player2a, Mirror.player3a, Mirror.player4a });
        Assert.NotNull(Play.Get<Free_map3>("Main Camera"));
        Assert.Equal(1, Lobby_players);
    }

    [Fact]
    public void Stages_of_the_full_build_do_not_start_in_the_trial_build()
    {
        var play = Play.Lobby().Do("set Ai people 1");
        foreach (int stage in new[] { 3, 4 })
        {
            // Stages 3 and 4 do not start in the trial build, so Start the match stays in the
            // lobby.
            play.Do("set Stage select " + stage, "click Start the match", "wait 0.1");
            Assert.Equal("Free_mode", Play.Scene);
        }
    }

    [Fact]
    public void A_match_after_the_tutorial_can_end()
    {
        var play = Play.Match(1, lobby: Play.Tutorial());
        // After the tutorial, Victory_limit is off, so taking the last enemy headquarters still
        // ends the match with the victory message.
        Assert.False(Play.Get<map_server>("server").Victory_limit);
        Play.Get<player>("player2").Headquarters.GetComponent<Territory_script>().combat(1, 40, null);
        play.Do("wait 2.1");
        Assert.Equal("勝利しました。残った勢力はあなただけです。", Play.Text("Message window Text"));
    }

    [Fact]
    public void Tutorial_opens_the_tutorial_map_for_one_player()
    {
        Play.Lobby().Do("click Tutorial", "wait 0.1");
        Assert.Equal("map", Play.Scene);
        Assert.Equal("tutorialmap", Mirror.map_address);
        Assert.True(Mirror.Fixed && Mirror.Victory_limit);
        Assert.Equal(1, Mirror.Number_of_players);
        Assert.Equal(1, Mirror.ID);
        Assert.NotNull(Play.Get<tutorialmap_event>("Main Camera"));
    }

    [Fact]
    public void Disconnect_and_Title_return_to_a_title_that_hosts_again()
    {
        foreach (string leave in new[] { "Disconnect", "Title" })
        {
            // Both leave buttons end hosting and return to the title, where exactly one Mirror
            // object remains and Free mode hosts a fresh lobby with the default name.
            var play = Play.Lobby().Do("click " + leave, "wait 0.1");
            Assert.Equal("SampleScene", Play.Scene);
            Assert.False(NetworkServer.active);
            Assert.False(Mirror.host);
            Assert.Single(Engine.Objects, o => o.name == "Mirror");
            play.Do("click Free mode", "wait 0.1");
            Assert.Equal(1, Lobby_players);
            Assert.Equal("プレイヤー", Play.Text("Text1"));
        }
    }

    /// <summary>
    /// Labels Text1 to Text4, in board order.
    /// </summary>
    static string[] Boards() { return Enumerable.Range(1, 4).Select(i => Play.Text("Text" + i)).ToArray(); }
}
