using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A play of the game as a user plays it: the example's scenes, typed commands, and what they print.
/// </summary>
public class Play
{
    public readonly StringWriter Output = new StringWriter();
    readonly Host host;

    public Play(string scene = "SampleScene", string savedName = null)
    {
        string prefs = Path.Combine(Path.GetTempPath(), "unity-game-tests", Guid.NewGuid() + ".txt");
        Environment.SetEnvironmentVariable("UNITY_PLAYERPREFS", prefs);
        if (savedName != null) PlayerPrefs.SetString("playername", savedName);
        main_sourc_script.Round_time = 0;
        host = new Host(Output);
        host.Open(scene);
    }

    public Play Do(params string[] commands)
    {
        foreach (string command in commands) host.Do(command);
        return this;
    }

    /// <summary>Starts the program again, as a new run with the same saved settings.</summary>
    public Play Restart()
    {
        host.Open("SampleScene");
        return this;
    }

    public static GameObject Find(string name) { return Host.Find(name); }
    public static T Get<T>(string name) where T : class { return Host.Find(name)?.GetComponent<T>(); }
    public static string Scene { get { return UnityEngine.SceneManagement.SceneManager.GetActiveScene().name; } }
    public static string Text(string name) { return Get<UnityEngine.UI.Text>(name).text; }

    /// <summary>What `look NAME` prints.</summary>
    public string Look(string name)
    {
        int start = Output.GetStringBuilder().Length;
        host.Do("look " + name);
        return Output.ToString().Substring(start);
    }

    /// <summary>
    /// The map of a stage opened from the lobby with AI players, as Start_the_match opens it (the
    /// way to stages 4 and 5, which the trial build's lobby does not start).
    /// </summary>
    public static Play Stage(string map_address, int ai = 1, bool free_mode = false)
    {
        var play = Lobby().Do("set Ai people " + ai);
        NetworkManager2 manager = Get<NetworkManager2>("Mirror");
        manager.Free_mode = free_mode;
        manager.Number_of_players = manager.Player + ai;
        manager.player1a = false;
        (manager.player2a, manager.player3a, manager.player4a) = (ai >= 1, ai >= 2, ai >= 3);
        manager.map_address = map_address;
        manager.ServerChangeScene("map");
        return play.Do("wait 0.1");
    }

    /// <summary>A match on Free_map1 with the host's faction on spot1, once placement is done.</summary>
    public static Play Match(int ai = 0, string claim = "Free_map1_spot1", Play lobby = null)
    {
        var play = (lobby ?? Lobby()).Do("set Ai people " + ai, "click Start the match", "wait 0.2");
        if (Get<Territory_script>(claim).power != 0)
            claim = Engine.Objects.Select(o => o.GetComponent<Territory_script>()).First(t => t != null && t.power == 0).name;
        return play.Do("click " + claim, "wait 0.1");
    }

    /// <summary>The tutorial played through as its pages say, back to the lobby.</summary>
    public static Play Tutorial()
    {
        var play = Lobby().Do("click Tutorial", "wait 0.1");
        play.Close_message().Do("wait 3.1").Close_message();
        play.Do("click tspot1", "click down", "set UpdownSlider 3", "click OK", "wait 8").Close_message();
        play.Do("wait 3.1", "click tspot3", "click down", "set UpdownSlider 3", "click OK", "wait 8").Close_message();
        return play.Do("wait 0.1");
    }

    /// <summary>Clicks through the open message's pages until it closes (no message has 10 pages).</summary>
    public Play Close_message()
    {
        Message_window window = Get<Message_window>("Message window Button");
        for (int clicks = 0; window.In_the_message; clicks++)
        {
            Assert.True(clicks < 10, "the message window does not close");
            Do("click Message window Button");
        }
        return this;
    }

    /// <summary>The lobby of a Free mode host, with its player logged in.</summary>
    public static Play Lobby(string savedName = null)
    {
        return new Play(savedName: savedName).Do("click Free mode", "wait 0.1");
    }
}
