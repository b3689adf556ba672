/*
 * Builds one map from 65 spot objects and links them, then fixes where each player starts. Start
 * runs first. It passes each new spot to show.showSpot, draws links between spots by their name
 * strings, sets map_server.Map_generation and calls map_server.Territory_selection_ai.
 * Array_setting adds each territory it receives to Allspot. Start3 runs later and looks up scene
 * objects by the same names as the spots. It gives up to four players a starting territory and
 * then resets two map_server fields.
 */
using UnityEngine;
using Mirror;

public class Free_map5 : Spot_blueprint
{
  void Start()
  {
    // 65 equals the number of spots built below: 4 plain (1 to 4), 21 "a", 21 "b" and 19 "c" (4 +
    // 21 + 21 + 19 = 65).
    Number_arrays = 65;
    Spot_number = 0; // Allspotに格納したスポット数を示す
    // ここからスポット生成処理
    spot = new Free_map5_spot1();
    // Each line shows the spot built on the line before and then builds the next one into the
    // shared spot field. A spot added here must keep that pairing.
    show.showSpot(spot); spot = new Free_map5_spot2();
    show.showSpot(spot); spot = new Free_map5_spot3();
    show.showSpot(spot); spot = new Free_map5_spot4();
    show.showSpot(spot); spot = new Free_map5_spot1a();
    show.showSpot(spot); spot = new Free_map5_spot2a();
    show.showSpot(spot); spot = new Free_map5_spot3a();
    show.showSpot(spot); spot = new Free_map5_spot4a();
    show.showSpot(spot); spot = new Free_map5_spot5a();
    show.showSpot(spot); spot = new Free_map5_spot6a();
    show.showSpot(spot); spot = new Free_map5_spot7a();
    show.showSpot(spot); spot = new Free_map5_spot8a();
    show.showSpot(spot); spot = new Free_map5_spot9a();
    show.showSpot(spot); spot = new Free_map5_spot10a();
    show.showSpot(spot); spot = new Free_map5_spot11a();
    show.showSpot(spot); spot = new Free_map5_spot12a();
    show.showSpot(spot); spot = new Free_map5_spot13a();
    show.showSpot(spot); spot = new Free_map5_spot14a();
    show.showSpot(spot); spot = new Free_map5_spot15a();
    show.showSpot(spot); spot = new Free_map5_spot16a();
    show.showSpot(spot); spot = new Free_map5_spot17a();
    show.showSpot(spot); spot = new Free_map5_spot18a();
    show.showSpot(spot); spot = new Free_map5_spot19a();
    show.showSpot(spot); spot = new Free_map5_spot20a();
    show.showSpot(spot); spot = new Free_map5_spot21a();
    show.showSpot(spot); spot = new Free_map5_spot1b();
    show.showSpot(spot); spot = new Free_map5_spot2b();
    show.showSpot(spot); spot = new Free_map5_spot3b();
    show.showSpot(spot); spot = new Free_map5_spot4b();
    show.showSpot(spot); spot = new Free_map5_spot5b();
    show.showSpot(spot); spot = new Free_map5_spot6b();
    show.showSpot(spot); spot = new Free_map5_spot7b();
    show.showSpot(spot); spot = new Free_map5_spot8b();
    show.showSpot(spot); spot = new Free_map5_spot9b();
    show.showSpot(spot); spot = new Free_map5_spot10b();
    show.showSpot(spot); spot = new Free_map5_spot11b();
    show.showSpot(spot); spot = new Free_map5_spot12b();
    show.showSpot(spot); spot = new Free_map5_spot13b();
    show.showSpot(spot); spot = new Free_map5_spot14b();
    show.showSpot(spot); spot = new Free_map5_spot15b();
    show.showSpot(spot); spot = new Free_map5_spot16b();
    show.showSpot(spot); spot = new Free_map5_spot17b();
    show.showSpot(spot); spot = new Free_map5_spot18b();
    show.showSpot(spot); spot = new Free_map5_spot19b();
    show.showSpot(spot); spot = new Free_map5_spot20b();
    show.showSpot(spot); spot = new Free_map5_spot21b();
    show.showSpot(spot); spot = new Free_map5_spot1c();
    show.showSpot(spot); spot = new Free_map5_spot2c();
    show.showSpot(spot); spot = new Free_map5_spot3c();
    show.showSpot(spot); spot = new Free_map5_spot4c();
    show.showSpot(spot); spot = new Free_map5_spot5c();
    show.showSpot(spot); spot = new Free_map5_spot6c();
    show.showSpot(spot); spot = new Free_map5_spot7c();
    show.showSpot(spot); spot = new Free_map5_spot8c();
    show.showSpot(spot); spot = new Free_map5_spot9c();
    show.showSpot(spot); spot = new Free_map5_spot10c();
    show.showSpot(spot); spot = new Free_map5_spot11c();
    show.showSpot(spot); spot = new Free_map5_spot12c();
    show.showSpot(spot); spot = new Free_map5_spot13c();
    show.showSpot(spot); spot = new Free_map5_spot14c();
    show.showSpot(spot); spot = new Free_map5_spot15c();
    show.showSpot(spot); spot = new Free_map5_spot16c();
    show.showSpot(spot); spot = new Free_map5_spot17c();
    show.showSpot(spot); spot = new Free_map5_spot18c();
    show.showSpot(spot); spot = new Free_map5_spot19c();
    // This last call shows spot19c. Without it, the final spot built above would never reach
    // showSpot.
    show.showSpot(spot);
    // 矢印処理:順不同
    show.Territory_connection(2, "Free_map5_spot1a", "Free_map5_spot1", 1);
    // Links name spots by the spotname strings set in each spot's Start, so the text must match
    // exactly. The "a" chain meets the plain spots at spot1 (via 1a), spot2 (via 6a) and spot3
    // (via 19a).
    show.Territory_connection(1, "Free_map5_spot1a", "Free_map5_spot2a", 1);
    show.Territory_connection(2, "Free_map5_spot3a", "Free_map5_spot2a", 1);
    show.Territory_connection(2, "Free_map5_spot4a", "Free_map5_spot3a", 1);
    show.Territory_connection(1, "Free_map5_spot5a", "Free_map5_spot4a", 1);
    show.Territory_connection(2, "Free_map5_spot6a", "Free_map5_spot5a", 1);
    show.Territory_connection(1, "Free_map5_spot2", "Free_map5_spot6a", 1);
    show.Territory_connection(2, "Free_map5_spot7a", "Free_map5_spot6a", 1);
    show.Territory_connection(1, "Free_map5_spot7a", "Free_map5_spot8a", 1);
    show.Territory_connection(2, "Free_map5_spot9a", "Free_map5_spot8a", 1);
    show.Territory_connection(1, "Free_map5_spot9a", "Free_map5_spot10a", 1);
    show.Territory_connection(2, "Free_map5_spot11a", "Free_map5_spot10a", 1);
    show.Territory_connection(1, "Free_map5_spot11a", "Free_map5_spot12a", 1);
    show.Territory_connection(2, "Free_map5_spot13a", "Free_map5_spot12a", 1);
    // spot12a, player 2's start in Start3, ends up with three links: 11a, 13a and 14a.
    show.Territory_connection(2, "Free_map5_spot12a", "Free_map5_spot14a", 1);
    show.Territory_connection(2, "Free_map5_spot14a", "Free_map5_spot15a", 1);
    show.Territory_connection(2, "Free_map5_spot15a", "Free_map5_spot16a", 1);
    show.Territory_connection(2, "Free_map5_spot16a", "Free_map5_spot17a", 1);
    show.Territory_connection(2, "Free_map5_spot17a", "Free_map5_spot18a", 1);
    show.Territory_connection(2, "Free_map5_spot18a", "Free_map5_spot19a", 1);
    show.Territory_connection(2, "Free_map5_spot19a", "Free_map5_spot3", 1);
    show.Territory_connection(1, "Free_map5_spot20a", "Free_map5_spot19a", 1);
    show.Territory_connection(2, "Free_map5_spot21a", "Free_map5_spot20a", 1);
    show.Territory_connection(1, "Free_map5_spot3a", "Free_map5_spot21a", 1);
    // The "b" chain mirrors "a" across x = 960. It meets spot1 (via 1b), spot4 (via 6b) and spot3
    // (via 19b).
    show.Territory_connection(2, "Free_map5_spot1", "Free_map5_spot1b", 1);
    show.Territory_connection(1, "Free_map5_spot1b", "Free_map5_spot2b", 1);
    show.Territory_connection(2, "Free_map5_spot2b", "Free_map5_spot3b", 1);
    show.Territory_connection(2, "Free_map5_spot3b", "Free_map5_spot4b", 1);
    show.Territory_connection(1, "Free_map5_spot5b", "Free_map5_spot4b", 1);
    show.Territory_connection(2, "Free_map5_spot5b", "Free_map5_spot6b", 1);
    show.Territory_connection(1, "Free_map5_spot4", "Free_map5_spot6b", 1);
    show.Territory_connection(2, "Free_map5_spot6b", "Free_map5_spot7b", 1);
    show.Territory_connection(1, "Free_map5_spot7b", "Free_map5_spot8b", 1);
    show.Territory_connection(2, "Free_map5_spot8b", "Free_map5_spot9b", 1);
    show.Territory_connection(1, "Free_map5_spot9b", "Free_map5_spot10b", 1);
    show.Territory_connection(2, "Free_map5_spot10b", "Free_map5_spot11b", 1);
    show.Territory_connection(1, "Free_map5_spot11b", "Free_map5_spot12b", 1);
    show.Territory_connection(2, "Free_map5_spot12b", "Free_map5_spot13b", 1);
    // spot12b, player 3's start, also gets three links: 11b, 13b and 14b.
    show.Territory_connection(2, "Free_map5_spot14b", "Free_map5_spot12b", 1);
    show.Territory_connection(2, "Free_map5_spot15b", "Free_map5_spot14b", 1);
    show.Territory_connection(2, "Free_map5_spot16b", "Free_map5_spot15b", 1);
    show.Territory_connection(2, "Free_map5_spot17b", "Free_map5_spot16b", 1);
    show.Territory_connection(2, "Free_map5_spot18b", "Free_map5_spot17b", 1);
    show.Territory_connection(2, "Free_map5_spot19b", "Free_map5_spot18b", 1);
    show.Territory_connection(2, "Free_map5_spot3", "Free_map5_spot19b", 1);
    show.Territory_connection(1, "Free_map5_spot20b", "Free_map5_spot19b", 1);
    show.Territory_connection(2, "Free_map5_spot20b", "Free_map5_spot21b", 1);
    show.Territory_connection(1, "Free_map5_spot3b", "Free_map5_spot21b", 1);
    show.Territory_connection(1, "Free_map5_spot1c", "Free_map5_spot1", 1);
    show.Territory_connection(2, "Free_map5_spot1c", "Free_map5_spot2c", 1);
    show.Territory_connection(2, "Free_map5_spot2c", "Free_map5_spot3c", 1);
    show.Territory_connection(2, "Free_map5_spot3c", "Free_map5_spot4c", 1);
    show.Territory_connection(2, "Free_map5_spot4c", "Free_map5_spot4", 1);
    show.Territory_connection(1, "Free_map5_spot5c", "Free_map5_spot4c", 1);
    show.Territory_connection(2, "Free_map5_spot6c", "Free_map5_spot5c", 1);
    show.Territory_connection(1, "Free_map5_spot7c", "Free_map5_spot6c", 1);
    show.Territory_connection(2, "Free_map5_spot8c", "Free_map5_spot7c", 1);
    show.Territory_connection(1, "Free_map5_spot9c", "Free_map5_spot8c", 1);
    show.Territory_connection(2, "Free_map5_spot10c", "Free_map5_spot9c", 1);
    show.Territory_connection(1, "Free_map5_spot11c", "Free_map5_spot10c", 1);
    // spot10c, player 1's start, has three links: 9c, 11c and 12c.
    show.Territory_connection(2, "Free_map5_spot12c", "Free_map5_spot10c", 1);
    show.Territory_connection(1, "Free_map5_spot12c", "Free_map5_spot13c", 1);
    show.Territory_connection(2, "Free_map5_spot14c", "Free_map5_spot13c", 1);
    show.Territory_connection(1, "Free_map5_spot14c", "Free_map5_spot15c", 1);
    show.Territory_connection(2, "Free_map5_spot16c", "Free_map5_spot15c", 1);
    show.Territory_connection(1, "Free_map5_spot16c", "Free_map5_spot17c", 1);
    show.Territory_connection(2, "Free_map5_spot2", "Free_map5_spot17c", 1);
    show.Territory_connection(2, "Free_map5_spot17c", "Free_map5_spot18c", 1);
    show.Territory_connection(2, "Free_map5_spot18c", "Free_map5_spot19c", 1);
    show.Territory_connection(2, "Free_map5_spot19c", "Free_map5_spot1c", 1);
    // This is set only after every show and link call above has run.
    map_server.Map_generation = true; // マップ生成を完了したことを知らせる
    map_server.Territory_selection_ai(); // 敵領土の読み込み
  }

  void Update()
  {
  }

  // 配列Allspotにデバイス領土を格納する処理
  public override void Array_setting(Territory_script Territory_script2)
  {
    // Each call appends the territory it receives, with no check for duplicates.
    Allspot.Add(Territory_script2);
  }

  // 家を建てられるかどうかの判断
  public override void ai_home_base_decision()
  {
  }

  // プレハブ化したplayerに切り替わったら、AIの初期配置,+スタート地点の固定化
  public override void Start3()
  {
    Debug.Log("スタート地点固定化処理実行");
    // Each GameObject.Find below needs a scene object with that exact name. Find returns null when
    // none exists, and the GetComponent call on it would then throw.
    Territory_script Territory_script2;
    Territory_script2 = GameObject.Find("Free_map5_spot10c").GetComponent<Territory_script>();
    Territory_script2.Ai = GameObject.Find("player1").GetComponent<player>().ai;
    // The second argument matches the player number (1 to 4 in this method). Players 1, 2 and 3
    // are given 5 as the first argument.
    Territory_script2.Territory_rewriting(5, 1, true);
    Territory_script2 = GameObject.Find("Free_map5_spot12a").GetComponent<Territory_script>();
    Territory_script2.Ai = GameObject.Find("player2").GetComponent<player>().ai;
    Territory_script2.Territory_rewriting(5, 2, true);
    // The same local variable is reused for player3 and then player4.
    player player = GameObject.Find("player3").GetComponent<player>();
    if (player.Existence == true) { // playerの存在確認
      Territory_script2 = GameObject.Find("Free_map5_spot12b").GetComponent<Territory_script>();
      Territory_script2.Territory_rewriting(5, 3, true);
      // For players 3 and 4, Ai is assigned after Territory_rewriting. For players 1 and 2 it is
      // assigned before.
      Territory_script2.Ai = player.ai;
      // PLAYER4がいるなら、
      player = GameObject.Find("player4").GetComponent<player>();
      // This check is nested, so player4 is placed only when player3 exists.
      if (player.Existence == true) { // playerの存在確認
        Territory_script2 = GameObject.Find("Free_map5_spot1").GetComponent<Territory_script>();
        // Player 4 starts on spot1, the only "Fortress" spot, with 10 instead of 5.
        Territory_script2.Territory_rewriting(10, 4, true);
        Territory_script2.Ai = player.ai;
      }
    }
    // Both map_server fields are reset only after all starting territories above are assigned.
    map_server.Power_soldier = 0;
    map_server.Initial_setting_stop = false;
  }
}
