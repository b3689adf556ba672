using System;
using System.IO;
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

    /// <summary>The lobby of a Free mode host, with its player logged in.</summary>
    public static Play Lobby(string savedName = null)
    {
        return new Play(savedName: savedName).Do("click Free mode", "wait 0.1");
    }
}
