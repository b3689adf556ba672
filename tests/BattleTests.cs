using System.Linq;
using Mirror;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Jobs 17 to 29: the battle and the tutorial.</summary>
public class BattleTests
{
    static Territory_script Spot(string name) { return Play.Get<Territory_script>(name); }
    static map_server Server { get { return Play.Get<map_server>("server"); } }

    [Fact]
    public void Free_map5_in_free_mode_takes_its_fixed_starts()
    {
        Play.Stage("Free_map5", 3, true);
        Assert.Equal(1, Spot("Free_map5_spot10c").power);
        Assert.Equal(2, Spot("Free_map5_spot12a").power);
        Assert.Equal(3, Spot("Free_map5_spot12b").power);
        Assert.Equal(4, Spot("Free_map5_spot1").power);
        Assert.True(Server.Game_Start);
    }
}
