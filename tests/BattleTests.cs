/*
 * Plays the battle side end to end through the Play helper. A test opens a lobby, a stage or a
 * running match, sends commands such as "click X", "set X value" and "wait seconds", then reads
 * the scripts back by object name. Waits such as 2.1 or 3.1 seconds fall just after a game timer,
 * so each assert sees one round of fighting, one refill or one AI move. Some tests set fields or
 * call Territory_script.combat and Replenishment directly, instead of clicking. The helpers depend
 * on names such as "server", "player1" and the spot names.
 */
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
    static player Player(int id) { return Play.Get<player>("player" + id); }
    static Vector3 At(string name) { return Play.Find(name).transform.position; }
    /// <summary>
    /// A property, so each use scans Engine.Objects again and returns only the Soldiers alive at
    /// that moment.
    /// </summary>
    static Soldier[] Units { get { return Engine.Objects.Select(o => o.GetComponent<Soldier>()).Where(s => s != null).ToArray(); } }

    /// <summary>
    /// The columns are the stage, its territory and road counts, one spot with its type and
    /// position, and a linked pair. With link 1, first's down is second and second's Up is first;
    /// link 2 does the same with right and left. In tutorialmap, for example, tspot1's down is
    /// tspot2.
    /// </summary>
    [Theory]
    [InlineData("tutorialmap", 4, 2, "tspot3", "village", 1200, 600, 1, "tspot1", "tspot2")]
    [InlineData("Free_map1", 43, 68, "Free_map1_spot45", "village", 1300, 400, 2, "Free_map1_spot1", "Free_map1_spot6")]
    [InlineData("Free_map2", 46, 54, "Free_map2_spot6", "Fortress", 400, 300, 1, "Free_map2_spot41", "Free_map2_spot42")]
    [InlineData("Free_map3", 39, 68, "Free_map3_spot1", "Horse", 500, 800, 2, "Free_map3_spot35", "Free_map3_spot45")]
    [InlineData("Free_map4", 42, 58, "Free_map4_spot5", "Fortress", 950, 900, 2, "Free_map4_spot27", "Free_map4_spot26")]
    [InlineData("Free_map5", 65, 70, "Free_map5_spot2", "Horse", 560, 580, 2, "Free_map5_spot1a", "Free_map5_spot1")]
    public void Every_stage_builds_its_territories_and_roads(string stage, int territories, int roads, string spot, string type, float x, float y, int link, string first, string second)
    {
        if (stage == "tutorialmap") Play.Lobby().Do("click Tutorial", "wait 0.1");
        else Play.Stage(stage);
        Spot_blueprint blueprint = Play.Get<Spot_blueprint>("Main Camera");
        Territory_script[] all = Engine.Objects.Select(o => o.GetComponent<Territory_script>()).Where(t => t != null).ToArray();
        Assert.Equal(territories, all.Length);
        Assert.Equal(territories, blueprint.Spot_number);
        Assert.All(all, t => Assert.Equal("Canvas2", t.transform.parent.name));
        if (stage != "tutorialmap") Assert.Equal(all, blueprint.Allspot);
        Assert.Equal(roads, Engine.Objects.Count(o => o.GetComponent<road>() != null));
        Assert.Equal(type, Spot(spot).type);
        Assert.Equal(new Vector3(x, y, 0), At(spot));
        Assert.Equal(stage == "tutorialmap" ? "1" : "5", Play.Text(spot + "/Text"));
        GameObject upper_or_left = Play.Find(first), lower_or_right = Play.Find(second);
        Assert.Same(lower_or_right, link == 1 ? Spot(first).down : Spot(first).right);
        Assert.Same(upper_or_left, link == 1 ? Spot(second).Up : Spot(second).left);
    }

    [Fact]
    public void Ai_factions_take_villages_and_the_host_claims_a_free_one()
    {
        // Stage select 1 is Free_map2. AI players 2 to 4 start on villages, and player 1 must then
        // claim a free village. Clicking an AI territory and then the fortress Free_map2_spot6
        // claims nothing and leaves Power_soldier at 1; clicking a village makes it the
        // headquarters and starts the game.
        var play = Play.Lobby().Do("set Ai people 3", "set Stage select 1", "click Start the match", "wait 0.1");
        Territory_script[] ai = Enumerable.Range(2, 3).Select(id => Player(id).Headquarters.GetComponent<Territory_script>()).ToArray();
        Assert.Equal(new byte[] { 2, 3, 4 }, ai.Select(t => t.power));
        Assert.All(ai, t => Assert.True(t.type == "village" && t.Ai));
        Assert.Equal(new Vector3(0, 25, 0), At("flag3") - ai[1].transform.position);
        Assert.Equal(1, Server.Power_soldier);
        play.Do("click " + ai[0].name, "click Free_map2_spot6", "wait 0.1");
        Assert.Equal(1, Server.Power_soldier);
        Assert.Equal(0, Spot("Free_map2_spot6").power);
        string free = Engine.Objects.Select(o => o.GetComponent<Territory_script>()).First(t => t != null && t.power == 0 && t.type == "village").name;
        play.Do("click " + free, "wait 0.1");
        Assert.Equal(1, Spot(free).power);
        Assert.Same(Play.Find(free), Player(1).Headquarters);
        Assert.True(Server.Game_Start);
    }

    [Fact]
    public void Free_mode_toggle_gives_fixed_starts_only_on_Free_map5()
    {
        // With the toggle on, Free_map5 gives all four players fixed starts and the game starts at
        // once. On the default stage the same toggle only sets Free_mode, and the host still has
        // to claim a territory.
        Play.Stage("Free_map5", 3, true);
        Assert.Equal(new byte[] { 1, 2, 3, 4 }, new[] { "spot10c", "spot12a", "spot12b", "spot1" }.Select(n => Spot("Free_map5_" + n).power));
        Assert.Same(Play.Find("Free_map5_spot1"), Player(4).Headquarters);
        Assert.True(Server.Game_Start);
        Play.Lobby().Do("set Ai people 1", "set Free mode toggle true", "click Start the match", "wait 0.1");
        Assert.True(Server.Free_mode);
        Assert.False(Server.Game_Start);
        Assert.Equal(1, Server.Power_soldier);
    }

    [Fact]
    public void An_order_shows_arrows_a_slider_and_sends_soldiers()
    {
        // spot1 sits at (500, 800), so arrows for its linked neighbours appear 50 units away, down
        // at (500, 750) and right at (550, 800), while Up and left stay parked. NO puts the
        // right-left slider back at (-100, -100).
        var play = Play.Match().Do("click Free_map1_spot1", "click right", "click NO", "click Free_map1_spot1");
        Assert.Equal(new Vector3(-100, -100, 0), At("RightleftSlider"));
        Assert.False(Spot("Free_map1_spot1").Headquarters);
        Assert.Equal(new Vector3(500, 750, 0), At("down"));
        Assert.Equal(new Vector3(550, 800, 0), At("right"));
        Assert.Equal(new Vector3(-100, -100, 0), At("Up"));
        Assert.Equal(new Vector3(-100, -100, 0), At("left"));
        play.Do("click down", "set UpdownSlider 9");
        // spot1 holds 5, so at most 4 may leave and the slider clamps 9 to 4. Sending 3 leaves "2"
        // and makes one Soldier with 3 sorties, power 1 and the Red sprite, bound for spot2.
        Assert.Equal(4, Play.Get<Slider>("UpdownSlider").maxValue);
        Assert.Equal("4", Play.Text("UpdownSlider/Value"));
        play.Do("set UpdownSlider 3", "click OK", "wait 0.1");
        Assert.Equal("2", Play.Text("Free_map1_spot1/Text"));
        Soldier unit = Assert.Single(Units);
        Assert.Equal((3, 1, "Red"), (unit.Number_sorties, (int)unit.power, unit.GetComponent<Image>().sprite.name));
        Assert.Same(Play.Find("Free_map1_spot2"), unit.spot);
        play.Do("click Free_map1_spot6");
        Assert.Equal(new Vector3(500, 750, 0), At("down"));
    }

    [Fact]
    public void Soldiers_march_besiege_capture_and_reinforce()
    {
        var play = Play.Match().Do("click Free_map1_spot1", "click down", "set UpdownSlider 4", "click OK", "wait 1");
        // After one second the unit marching down from y 800 is between 775 and 785, on a multiple
        // of 5.
        float y = Units[0].transform.localPosition.y;
        Assert.InRange(y, 775, 785);
        Assert.Equal(0, y % 5);
        play.Do("wait 6");
        Assert.Equal("3VS3", Play.Text("Free_map1_spot2/Text"));
        play.Do("wait 6");
        Territory_script taken = Spot("Free_map1_spot2");
        // Once the siege is won, spot2 belongs to player 1 with 2 soldiers and the town sprite.
        // Player 1 now counts 2 territories and 2 villages, and no unit is left marching.
        Assert.Equal((1, 2, "spot_town1"), ((int)taken.power, taken.Soldier, taken.GetComponent<Image>().sprite.name));
        Assert.Equal((2, 2, false), (Player(1).Total_number_of_territories, Player(1).Village, taken.Ai));
        Assert.Empty(Units);
        int home = Spot("Free_map1_spot1").Soldier;
        // Sending all but one soldier from home to the owned spot2 reinforces it: the counts add
        // up exactly and no sortie remains.
        play.Do("click Free_map1_spot1", "click down", "set UpdownSlider " + (home - 1), "click OK", "wait 5.5");
        Assert.Equal(2 + home - 1, taken.Soldier);
        Assert.Equal(0, Player(1).Total_number_sorties);
    }

    [Fact]
    public void Sieges_join_the_same_attacker_follow_the_fortress_gap_and_ignore_a_third_side()
    {
        var play = Play.Match();
        Territory_script plain = Spot("Free_map1_spot20"), strong = Spot("Free_map1_spot25"), home = Spot("Free_map1_spot1");
        Player(2).Fortress = 2;
        // combat takes the attacking power and a count. The asserts fix the outcome: the two
        // player 1 attacks on spot20 end as one siege line, and spot25 ends as player 2's with 9
        // soldiers while the player 3 attack on it shows nowhere.
        plain.combat(1, 6, null);
        plain.combat(1, 3, null);
        strong.combat(2, 9, null);
        strong.combat(3, 4, null);
        int elsewhere = Player(1).Soldier - home.Soldier;
        home.combat(3, 3, null);
        // At one second spot20 still shows its 5; the siege texts are there by 2.1 seconds.
        play.Do("wait 1");
        Assert.Equal("5", Play.Text("Free_map1_spot20/Text"));
        play.Do("wait 1.1");
        Assert.Equal("2VS8", Play.Text("Free_map1_spot20/Text"));
        Assert.Equal((2, 9, "9"), ((int)strong.power, strong.Soldier, Play.Text("Free_map1_spot25/Text")));
        Assert.Equal("4VS1", Play.Text("Free_map1_spot1/Text"));
        // Player 1's total loses the round's losses: 1 at home, and 1 as spot20's attacker.
        Assert.Equal(elsewhere - 1, Player(1).Soldier - home.Soldier);
    }

    [Fact]
    public void Ai_territories_attack_a_weaker_neighbour_with_all_but_one()
    {
        // With one AI, player 2's home drops to 1 soldier by 3.1 seconds, and a single power 2
        // unit of 7 leaves for a territory player 2 does not own.
        var play = Play.Match(1);
        Territory_script home = Player(2).Headquarters.GetComponent<Territory_script>();
        play.Do("wait 3.1");
        Assert.Equal(1, home.Soldier);
        Soldier unit = Assert.Single(Units, u => u.power == 2);
        Assert.Equal(7, unit.Number_sorties);
        Assert.NotEqual(2, unit.spot.GetComponent<Territory_script>().power);
    }

    [Fact]
    public void Refills_come_each_round_and_scale_with_territories()
    {
        // Round time index 1, and spot1 is claimed at 0.2 seconds. By 3.1 seconds spot1 has gone
        // from 5 to 8 and the timer has restarted near 10, so the next refill, of 3 again, lands
        // about 10 seconds later.
        var play = Play.Lobby().Do("set Round_time_Dropdown 1", "click Start the match", "wait 0.2", "click Free_map1_spot1", "wait 3.1");
        Assert.Equal("8", Play.Text("Free_map1_spot1/Text"));
        Assert.InRange(float.Parse(Play.Text("Replenishment timer")), 9.5f, 10f);
        play.Do("wait 5");
        Assert.Equal("8", Play.Text("Free_map1_spot1/Text"));
        play.Do("wait 5");
        Assert.Equal("11", Play.Text("Free_map1_spot1/Text"));
        Territory_script home = Spot("Free_map1_spot1");
        // Calling Replenishment directly with a forced territory count gives these gains: 2
        // territories give 3, 4 give 4, 6 give 5, 7 and 23 both give 6, 24 give 8 and 30 give 10.
        int[] gains = new[] { 2, 4, 6, 7, 23, 24, 30 }.Select(count =>
        {
            Player(1).Total_number_of_territories = count;
            int before = home.Soldier;
            home.Replenishment(Player(1));
            return home.Soldier - before;
        }).ToArray();
        Assert.Equal(new[] { 3, 4, 5, 6, 6, 8, 10 }, gains);
    }

    [Fact]
    public void An_ai_headquarters_moves_to_a_better_scoring_territory()
    {
        var play = Play.Match(1, "Free_map1_spot45");
        GameObject[] homes = { Player(1).Headquarters, Player(2).Headquarters };
        // Two enemy neighbours score 10, more than the AI's home can (at most 5 + 3).
        Territory_script front = Play.Get<Free_map1>("Main Camera").Allspot.First(t => t.Up != null && t.down != null && !Near(t, homes) && !Near(Spot(t.Up.name), homes) && !Near(Spot(t.down.name), homes));
        (front.power, front.playerComponent, front.Soldier) = (2, Player(2), 1);
        // Both neighbours become player 1's, so front borders two enemies; Near keeps all three
        // spots clear of either headquarters.
        Spot(front.Up.name).power = Spot(front.down.name).power = 1;
        play.Do("wait 3.1");
        Assert.Same(front.gameObject, Player(2).Headquarters);
        Assert.Equal(front.transform.position + new Vector3(0, 25, 0), At("flag2"));
    }

    /// <summary>
    /// True when the spot itself, or any of its four linked neighbours, is one of the homes.
    /// </summary>
    static bool Near(Territory_script spot, GameObject[] homes)
    {
        return new[] { spot.gameObject, spot.Up, spot.down, spot.right, spot.left }.Any(homes.Contains);
    }

    [Fact]
    public void Clicking_an_own_territory_twice_makes_it_the_headquarters()
    {
        var play = Play.Match();
        Territory_script second = Spot("Free_map1_spot2");
        (second.power, second.playerComponent) = (1, Player(1));
        // Two clicks in a row on an owned territory make it the headquarters. flag1 at (500, 725)
        // puts spot2 at (500, 700), 25 below the flag.
        play.Do("click Free_map1_spot2", "click Free_map1_spot2");
        Assert.Same(second.gameObject, Player(1).Headquarters);
        Assert.True(second.Headquarters);
        Assert.Equal(new Vector3(500, 725, 0), At("flag1"));
    }

    [Theory]
    [InlineData(false, 2, "勝利しました。残った勢力はあなただけです。")]
    [InlineData(false, 1, "敗北しました。あなたの勢力は全ての領地を失いました。")]
    [InlineData(true, 2, "戦いが終わりました。クリックでロビーに戻ります。")]
    public void A_match_ends_when_factions_are_eliminated(bool multi, int loser, string message)
    {
        // The multiplayer path hosts from the Multiplayer scene and claims spot1 itself. The
        // attacker is 3 - loser, so 2 for loser 1 and 1 for loser 2, and its 40 soldiers take the
        // loser's headquarters.
        var play = multi ? new Play().Do("click Multiplayer", "wait 0.1", "click Host", "wait 0.1", "set Ai people 1", "click Start the match", "wait 0.2", "click Free_map1_spot1", "wait 0.1") : Play.Match(1);
        if (Player(1).Headquarters == null) play.Do("click Free_map1_spot2", "wait 0.1");
        Player(loser).Headquarters.GetComponent<Territory_script>().combat((byte)(3 - loser), 40, null);
        play.Do("wait 2.1");
        Assert.False(Player(loser).Existence);
        Assert.Null(Play.Find("flag" + loser));
        Assert.Equal(1, Server.Remaining_forces);
        Assert.Equal(message, Play.Text("Message window Text"));
        play.Do("click Message window Button", "wait 0.1");
        Assert.Equal("Free_mode", Play.Scene);
    }

    [Fact]
    public void The_message_window_pages_pause_and_resume_play()
    {
        var play = Play.Lobby().Do("click Tutorial", "wait 0.1");
        main_sourc_script main = Play.Get<main_sourc_script>("Main Camera");
        Assert.Equal("チュートリアルへようこそ。領地を取り合って勢力を広げましょう。", Play.Text("Message window Text"));
        Assert.False(main.Game_in_progress);
        play.Do("click Message window Button", "click Message window Button");
        Assert.Equal("閉じると時間が進みます。本拠地の兵士が4人になるまで待ちましょう。", Play.Text("Message window Text"));
        Assert.False(Server.Game_Start);
        play.Do("click Message window Button");
        Assert.True(main.Game_in_progress && Server.Game_Start);
        Assert.False(Play.Get<Message_window>("Message window Button").In_the_message);
    }

    [Fact]
    public void The_tutorial_runs_its_four_steps_back_to_the_lobby()
    {
        var play = Play.Lobby().Do("click Tutorial", "wait 0.1");
        Assert.Equal(new[] { 1, 0, 0, 0 }, new[] { 1, 2, 3, 4 }.Select(i => (int)Spot("tspot" + i).power));
        // Each step closes the message before playing on; the next page appears once that step's
        // goal is met: 4 soldiers at home, then tspot3, then tspot4.
        play.Close_message().Do("wait 3.1");
        Assert.Equal("兵士が4人になりました。下の村を攻めてみましょう。", Play.Text("Message window Text"));
        play.Close_message().Do("click tspot1", "click down", "set UpdownSlider 3", "click OK", "wait 8");
        Assert.Equal((1, 1), ((int)Spot("tspot3").power, Spot("tspot3").Soldier));
        Assert.Equal("村を奪いました。奪った領地はあなたの色に変わります。", Play.Text("Message window Text"));
        play.Close_message().Do("wait 3.1", "click tspot3", "click down", "set UpdownSlider 3", "click OK", "wait 8");
        Assert.Equal(1, Spot("tspot4").power);
        Assert.Equal("全ての村を奪いました。チュートリアルは終わりです。", Play.Text("Message window Text"));
        play.Close_message().Do("wait 0.1");
        Assert.Equal("Free_mode", Play.Scene);
    }

    [Fact]
    public void Camera_buttons_move_the_board()
    {
        // Up and down cancel, and right, right, left leave one step right, so Canvas2 ends at
        // (300, 0) and spot1 moves from (500, 800) to (800, 800).
        Play.Match().Do("click Camera up", "click Camera right", "click Camera right", "click Camera down", "click Camera left");
        Assert.Equal(new Vector3(300, 0, 0), At("Canvas2"));
        Assert.Equal(new Vector3(800, 800, 0), At("Free_map1_spot1"));
    }

    [Fact]
    public void A_disconnect_in_the_map_starts_the_host_again()
    {
        var play = Play.Match();
        // Disconnect inside the map keeps the scene and the host running with one lobby player;
        // Disconnect in the lobby goes back to the title.
        NetworkManager2 manager = Play.Get<NetworkManager2>("Mirror");
        Assert.Equal(1, manager.Player);
        play.Do("click Disconnect", "wait 0.1");
        Assert.Equal("map", Play.Scene);
        Assert.True(NetworkServer.active);
        Assert.Equal(1, manager.Player);
        Assert.Single(Engine.Objects, o => o.GetComponent<Lobby_player>() != null);
    }
}
