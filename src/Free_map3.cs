/*
 * Builds another fixed map on a numbered grid five spots wide. map_blueprint creates 39 spots
 * through the shared spot field and show.showSpot and logs one message after the first. It then
 * links them with show.Territory_connection, and only after that sets map_server.Map_generation
 * and calls map_server.Territory_selection_ai. Spot numbers run row by row, five per row, so first
 * argument 1 mostly joins n to n+1 inside a row and first argument 2 mostly joins n to n+5 in the
 * next row. Numbers 2, 6, 7, 39, 40 and 44 are never created, and the links route around them.
 */
using UnityEngine;

using UnityEngine.UI;
using Mirror;
public class Free_map3 : Spot_blueprint
{
    public override void map_blueprint()
    {
        Number_arrays = 44;
        // Reset before the first spot is shown, as in the other blueprint.
        Spot_number = 0;

        spot = new Free_map3_spot1();
        show.showSpot(spot);
        // Logs one message to the Unity console after the first spot has been shown; it plays no
        // part in the map data.
        Debug.Log("生成中");

        // spot2 is skipped, so spot1 is followed directly by spot3; the other numbers absent from
        // this list are 6, 7, 39, 40 and 44.
        spot = new Free_map3_spot3();
        show.showSpot(spot);
        spot = new Free_map3_spot4();
        show.showSpot(spot);
        spot = new Free_map3_spot5();
        show.showSpot(spot);
        spot = new Free_map3_spot8();
        show.showSpot(spot);
        spot = new Free_map3_spot9();
        show.showSpot(spot);
        spot = new Free_map3_spot10();
        show.showSpot(spot);
        spot = new Free_map3_spot11();
        show.showSpot(spot);
        spot = new Free_map3_spot12();
        show.showSpot(spot);
        spot = new Free_map3_spot13();
        show.showSpot(spot);
        spot = new Free_map3_spot14();
        show.showSpot(spot);
        spot = new Free_map3_spot15();
        show.showSpot(spot);
        spot = new Free_map3_spot16();
        show.showSpot(spot);
        spot = new Free_map3_spot17();
        show.showSpot(spot);
        spot = new Free_map3_spot18();
        show.showSpot(spot);
        spot = new Free_map3_spot19();
        show.showSpot(spot);
        spot = new Free_map3_spot20();
        show.showSpot(spot);
        spot = new Free_map3_spot21();
        show.showSpot(spot);
        spot = new Free_map3_spot22();
        show.showSpot(spot);
        spot = new Free_map3_spot23();
        show.showSpot(spot);
        spot = new Free_map3_spot24();
        show.showSpot(spot);
        spot = new Free_map3_spot25();
        show.showSpot(spot);
        spot = new Free_map3_spot26();
        show.showSpot(spot);
        spot = new Free_map3_spot27();
        show.showSpot(spot);
        spot = new Free_map3_spot28();
        show.showSpot(spot);
        spot = new Free_map3_spot29();
        show.showSpot(spot);
        spot = new Free_map3_spot30();
        show.showSpot(spot);
        spot = new Free_map3_spot31();
        show.showSpot(spot);
        spot = new Free_map3_spot32();
        show.showSpot(spot);
        spot = new Free_map3_spot33();
        show.showSpot(spot);
        spot = new Free_map3_spot34();
        show.showSpot(spot);
        spot = new Free_map3_spot35();
        show.showSpot(spot);
        spot = new Free_map3_spot36();
        show.showSpot(spot);
        spot = new Free_map3_spot37();
        show.showSpot(spot);
        spot = new Free_map3_spot38();
        show.showSpot(spot);
        spot = new Free_map3_spot41();
        show.showSpot(spot);
        spot = new Free_map3_spot42();
        show.showSpot(spot);
        spot = new Free_map3_spot43();
        show.showSpot(spot);
        spot = new Free_map3_spot45();
        show.showSpot(spot);

        // Row link whose last argument is 2. Only this link and spot43 to spot45 use 2 among the
        // row links, and they are exactly the two that jump over a missing number (2 and 44); all
        // others use 1.
        show.Territory_connection(1, "Free_map3_spot1", "Free_map3_spot3", 2);
        show.Territory_connection(1, "Free_map3_spot3", "Free_map3_spot4", 1);
        show.Territory_connection(1, "Free_map3_spot4", "Free_map3_spot5", 1);
        // The row numbered 6 to 10 holds only spot8, spot9 and spot10, so its chain starts at
        // spot8.
        show.Territory_connection(1, "Free_map3_spot8", "Free_map3_spot9", 1);
        show.Territory_connection(1, "Free_map3_spot9", "Free_map3_spot10", 1);
        show.Territory_connection(1, "Free_map3_spot11", "Free_map3_spot12", 1);
        show.Territory_connection(1, "Free_map3_spot12", "Free_map3_spot13", 1);
        show.Territory_connection(1, "Free_map3_spot13", "Free_map3_spot14", 1);
        show.Territory_connection(1, "Free_map3_spot14", "Free_map3_spot15", 1);
        show.Territory_connection(1, "Free_map3_spot16", "Free_map3_spot17", 1);
        show.Territory_connection(1, "Free_map3_spot17", "Free_map3_spot18", 1);
        show.Territory_connection(1, "Free_map3_spot18", "Free_map3_spot19", 1);
        show.Territory_connection(1, "Free_map3_spot19", "Free_map3_spot20", 1);
        show.Territory_connection(1, "Free_map3_spot21", "Free_map3_spot22", 1);
        show.Territory_connection(1, "Free_map3_spot22", "Free_map3_spot23", 1);
        show.Territory_connection(1, "Free_map3_spot23", "Free_map3_spot24", 1);
        show.Territory_connection(1, "Free_map3_spot24", "Free_map3_spot25", 1);
        show.Territory_connection(1, "Free_map3_spot26", "Free_map3_spot27", 1);
        show.Territory_connection(1, "Free_map3_spot27", "Free_map3_spot28", 1);
        show.Territory_connection(1, "Free_map3_spot28", "Free_map3_spot29", 1);
        show.Territory_connection(1, "Free_map3_spot29", "Free_map3_spot30", 1);
        show.Territory_connection(1, "Free_map3_spot31", "Free_map3_spot32", 1);
        show.Territory_connection(1, "Free_map3_spot32", "Free_map3_spot33", 1);
        show.Territory_connection(1, "Free_map3_spot33", "Free_map3_spot34", 1);
        show.Territory_connection(1, "Free_map3_spot34", "Free_map3_spot35", 1);
        // The row numbered 36 to 40 stops at spot38, since spot39 and spot40 are not created.
        show.Territory_connection(1, "Free_map3_spot36", "Free_map3_spot37", 1);
        show.Territory_connection(1, "Free_map3_spot37", "Free_map3_spot38", 1);
        show.Territory_connection(1, "Free_map3_spot41", "Free_map3_spot42", 1);
        show.Territory_connection(1, "Free_map3_spot42", "Free_map3_spot43", 1);
        show.Territory_connection(1, "Free_map3_spot43", "Free_map3_spot45", 2);

        // Column links join n to n+5. This link and spot35 to spot45 skip a missing spot (6 and
        // 40) by jumping two rows, and they are the only column links with last argument 2.
        show.Territory_connection(2, "Free_map3_spot1", "Free_map3_spot11", 2);
        // spot3 reaches spot8 directly, five numbers on, while spot1 has no spot at 6 and so
        // connects straight to spot11.
        show.Territory_connection(2, "Free_map3_spot3", "Free_map3_spot8", 1);
        show.Territory_connection(2, "Free_map3_spot4", "Free_map3_spot9", 1);
        show.Territory_connection(2, "Free_map3_spot5", "Free_map3_spot10", 1);
        show.Territory_connection(2, "Free_map3_spot8", "Free_map3_spot13", 1);
        show.Territory_connection(2, "Free_map3_spot9", "Free_map3_spot14", 1);
        show.Territory_connection(2, "Free_map3_spot10", "Free_map3_spot15", 1);
        show.Territory_connection(2, "Free_map3_spot11", "Free_map3_spot16", 1);
        show.Territory_connection(2, "Free_map3_spot12", "Free_map3_spot17", 1);
        show.Territory_connection(2, "Free_map3_spot13", "Free_map3_spot18", 1);
        show.Territory_connection(2, "Free_map3_spot14", "Free_map3_spot19", 1);
        show.Territory_connection(2, "Free_map3_spot15", "Free_map3_spot20", 1);
        show.Territory_connection(2, "Free_map3_spot16", "Free_map3_spot21", 1);
        show.Territory_connection(2, "Free_map3_spot17", "Free_map3_spot22", 1);
        show.Territory_connection(2, "Free_map3_spot18", "Free_map3_spot23", 1);
        show.Territory_connection(2, "Free_map3_spot19", "Free_map3_spot24", 1);
        show.Territory_connection(2, "Free_map3_spot20", "Free_map3_spot25", 1);
        show.Territory_connection(2, "Free_map3_spot21", "Free_map3_spot26", 1);
        show.Territory_connection(2, "Free_map3_spot22", "Free_map3_spot27", 1);
        show.Territory_connection(2, "Free_map3_spot23", "Free_map3_spot28", 1);
        show.Territory_connection(2, "Free_map3_spot24", "Free_map3_spot29", 1);
        show.Territory_connection(2, "Free_map3_spot25", "Free_map3_spot30", 1);
        show.Territory_connection(2, "Free_map3_spot26", "Free_map3_spot31", 1);
        show.Territory_connection(2, "Free_map3_spot27", "Free_map3_spot32", 1);
        show.Territory_connection(2, "Free_map3_spot28", "Free_map3_spot33", 1);
        show.Territory_connection(2, "Free_map3_spot29", "Free_map3_spot34", 1);
        show.Territory_connection(2, "Free_map3_spot30", "Free_map3_spot35", 1);
        show.Territory_connection(2, "Free_map3_spot31", "Free_map3_spot36", 1);
        show.Territory_connection(2, "Free_map3_spot32", "Free_map3_spot37", 1);
        show.Territory_connection(2, "Free_map3_spot33", "Free_map3_spot38", 1);
        // spot35 skips the absent spot40 and joins spot45 two rows down. spot34 has no downward
        // link at all, since spot39 is absent and nothing replaces it.
        show.Territory_connection(2, "Free_map3_spot35", "Free_map3_spot45", 2);
        show.Territory_connection(2, "Free_map3_spot36", "Free_map3_spot41", 1);
        show.Territory_connection(2, "Free_map3_spot37", "Free_map3_spot42", 1);
        show.Territory_connection(2, "Free_map3_spot38", "Free_map3_spot43", 1);
        // As in the other blueprint, the flag is set and AI selection started only after every
        // spot and link has been passed to show.
        map_server.Map_generation = true;
        map_server.Territory_selection_ai();
    }


    /// <summary>
    /// Appends the given territory script to Allspot, with no null or repeat check here.
    /// </summary>
    public override void Array_setting(Territory_script Territory_script2)
    {
        Allspot.Add(Territory_script2);
    }

    /// <summary>
    /// The empty body replaces the base version, so calling this on Free_map3 does no work.
    /// </summary>
    public override void ai_home_base_decision()
    {
    }

}
