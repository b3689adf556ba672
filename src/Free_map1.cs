/*
 * Builds the Free_map1 board: map_blueprint creates each spot subclass in turn, passes it to
 * show.showSpot through the shared spot field, asks show to link neighbouring spots by name, and
 * finally sets map_server.Map_generation and calls map_server.Territory_selection_ai. The spot
 * classes place their spots on a grid whose x runs from 500 to 1300 and whose y runs from 800 down
 * to 400, in steps of 100, with five spots per column. Spot N sits in column (N-1)/5 and row
 * (N-1)%5, so spot 12 is column 2, row 1, at (700, 700). Array_setting is the hook that collects
 * territory scripts into Allspot.
 */
using UnityEngine;

/// <summary>
/// Subclass of Spot_blueprint that supplies this map's spots, links and territory list through its
/// overridden members.
/// </summary>
public class Free_map1 : Spot_blueprint
{
    /// <summary>
    /// Runs the whole build in one pass: spots first, then links, then the map_server step. The
    /// link calls refer to spots by the same strings that each spot class assigns to spotname in
    /// its Start method.
    /// </summary>
    public override void map_blueprint()
    {
        // Both values are set before the first showSpot call, so any code that reads them during
        // the spot calls sees 45 and 0.
        this.Number_arrays = 45;
        this.Spot_number = 0;

        // Every new instance overwrites the spot field, so after this sequence the field holds
        // only the last spot created. Each instance is passed to showSpot immediately after it is
        // made.
        this.spot = new Free_map1_spot1();
        this.show.showSpot(this.spot);

        // Logs a progress message to the Unity console once the first spot has been passed to
        // showSpot.
        Debug.Log("生成中");

        this.spot = new Free_map1_spot2();
        this.show.showSpot(this.spot);
        this.spot = new Free_map1_spot3();
        this.show.showSpot(this.spot);
        this.spot = new Free_map1_spot4();
        this.show.showSpot(this.spot);
        this.spot = new Free_map1_spot5();
        this.show.showSpot(this.spot);
        this.spot = new Free_map1_spot6();
        this.show.showSpot(this.spot);
        this.spot = new Free_map1_spot8();
        this.show.showSpot(this.spot);
        this.spot = new Free_map1_spot9();
        this.show.showSpot(this.spot);
        this.spot = new Free_map1_spot10();
        this.show.showSpot(this.spot);
        this.spot = new Free_map1_spot11();
        this.show.showSpot(this.spot);
        this.spot = new Free_map1_spot12();
        this.show.showSpot(this.spot);
        this.spot = new Free_map1_spot13();
        this.show.showSpot(this.spot);
        this.spot = new Free_map1_spot14();
        this.show.showSpot(this.spot);
        this.spot = new Free_map1_spot15();
        this.show.showSpot(this.spot);
        this.spot = new Free_map1_spot16();
        this.show.showSpot(this.spot);
        this.spot = new Free_map1_spot17();
        this.show.showSpot(this.spot);
        this.spot = new Free_map1_spot18();
        this.show.showSpot(this.spot);
        this.spot = new Free_map1_spot19();
        this.show.showSpot(this.spot);
        this.spot = new Free_map1_spot20();
        this.show.showSpot(this.spot);
        this.spot = new Free_map1_spot21();
        this.show.showSpot(this.spot);
        this.spot = new Free_map1_spot22();
        this.show.showSpot(this.spot);
        this.spot = new Free_map1_spot23();
        this.show.showSpot(this.spot);
        this.spot = new Free_map1_spot24();
        this.show.showSpot(this.spot);
        this.spot = new Free_map1_spot25();
        this.show.showSpot(this.spot);
        this.spot = new Free_map1_spot26();
        this.show.showSpot(this.spot);
        this.spot = new Free_map1_spot27();
        this.show.showSpot(this.spot);
        this.spot = new Free_map1_spot28();
        this.show.showSpot(this.spot);
        this.spot = new Free_map1_spot29();
        this.show.showSpot(this.spot);
        this.spot = new Free_map1_spot30();
        this.show.showSpot(this.spot);
        this.spot = new Free_map1_spot31();
        this.show.showSpot(this.spot);
        this.spot = new Free_map1_spot32();
        this.show.showSpot(this.spot);
        this.spot = new Free_map1_spot33();
        this.show.showSpot(this.spot);
        this.spot = new Free_map1_spot34();
        this.show.showSpot(this.spot);
        this.spot = new Free_map1_spot35();
        this.show.showSpot(this.spot);
        this.spot = new Free_map1_spot36();
        this.show.showSpot(this.spot);
        this.spot = new Free_map1_spot37();
        this.show.showSpot(this.spot);
        this.spot = new Free_map1_spot38();
        this.show.showSpot(this.spot);
        this.spot = new Free_map1_spot40();
        this.show.showSpot(this.spot);
        this.spot = new Free_map1_spot41();
        this.show.showSpot(this.spot);
        this.spot = new Free_map1_spot42();
        this.show.showSpot(this.spot);
        this.spot = new Free_map1_spot43();
        this.show.showSpot(this.spot);
        this.spot = new Free_map1_spot44();
        this.show.showSpot(this.spot);
        this.spot = new Free_map1_spot45();
        this.show.showSpot(this.spot);

        //type=1(垂直)あるいはtype=2(水平)

        //垂直接続
        this.show.Territory_connection(1, "Free_map1_spot1", "Free_map1_spot2", 1);
        // Each vertical pair shares an x value and differs by 100 in y. For example, spot2 is at
        // (500, 700) and spot3 at (500, 600), so this chain walks down one column from y 800 to y
        // 400.
        this.show.Territory_connection(1, "Free_map1_spot2", "Free_map1_spot3", 1);
        this.show.Territory_connection(1, "Free_map1_spot3", "Free_map1_spot4", 1);
        this.show.Territory_connection(1, "Free_map1_spot4", "Free_map1_spot5", 1);
        this.show.Territory_connection(1, "Free_map1_spot8", "Free_map1_spot9", 1);
        this.show.Territory_connection(1, "Free_map1_spot9", "Free_map1_spot10", 1);
        // A column of five spots gives up to four vertical links. Spot11 to spot15 all have x 700,
        // at y 800, 700, 600, 500 and 400, and are linked in that order.
        this.show.Territory_connection(1, "Free_map1_spot11", "Free_map1_spot12", 1);
        this.show.Territory_connection(1, "Free_map1_spot12", "Free_map1_spot13", 1);
        this.show.Territory_connection(1, "Free_map1_spot13", "Free_map1_spot14", 1);
        this.show.Territory_connection(1, "Free_map1_spot14", "Free_map1_spot15", 1);
        this.show.Territory_connection(1, "Free_map1_spot16", "Free_map1_spot17", 1);
        this.show.Territory_connection(1, "Free_map1_spot17", "Free_map1_spot18", 1);
        this.show.Territory_connection(1, "Free_map1_spot18", "Free_map1_spot19", 1);
        this.show.Territory_connection(1, "Free_map1_spot19", "Free_map1_spot20", 1);
        this.show.Territory_connection(1, "Free_map1_spot21", "Free_map1_spot22", 1);
        this.show.Territory_connection(1, "Free_map1_spot22", "Free_map1_spot23", 1);
        this.show.Territory_connection(1, "Free_map1_spot23", "Free_map1_spot24", 1);
        this.show.Territory_connection(1, "Free_map1_spot24", "Free_map1_spot25", 1);
        this.show.Territory_connection(1, "Free_map1_spot26", "Free_map1_spot27", 1);
        this.show.Territory_connection(1, "Free_map1_spot27", "Free_map1_spot28", 1);
        this.show.Territory_connection(1, "Free_map1_spot28", "Free_map1_spot29", 1);
        this.show.Territory_connection(1, "Free_map1_spot29", "Free_map1_spot30", 1);
        this.show.Territory_connection(1, "Free_map1_spot31", "Free_map1_spot32", 1);
        this.show.Territory_connection(1, "Free_map1_spot32", "Free_map1_spot33", 1);
        this.show.Territory_connection(1, "Free_map1_spot33", "Free_map1_spot34", 1);
        this.show.Territory_connection(1, "Free_map1_spot34", "Free_map1_spot35", 1);
        this.show.Territory_connection(1, "Free_map1_spot36", "Free_map1_spot37", 1);
        this.show.Territory_connection(1, "Free_map1_spot37", "Free_map1_spot38", 1);
        this.show.Territory_connection(1, "Free_map1_spot41", "Free_map1_spot42", 1);
        this.show.Territory_connection(1, "Free_map1_spot42", "Free_map1_spot43", 1);
        this.show.Territory_connection(1, "Free_map1_spot43", "Free_map1_spot44", 1);
        this.show.Territory_connection(1, "Free_map1_spot44", "Free_map1_spot45", 1);

        //水平接続
        this.show.Territory_connection(2, "Free_map1_spot1", "Free_map1_spot6", 1);
        // Horizontal pairs join spot N to spot N+5, which share a y value and lie 100 apart in x.
        // For example, spot3 at (500, 600) links to spot8 at (600, 600).
        this.show.Territory_connection(2, "Free_map1_spot3", "Free_map1_spot8", 1);
        this.show.Territory_connection(2, "Free_map1_spot4", "Free_map1_spot9", 1);
        this.show.Territory_connection(2, "Free_map1_spot5", "Free_map1_spot10", 1);
        this.show.Territory_connection(2, "Free_map1_spot6", "Free_map1_spot11", 1);
        this.show.Territory_connection(2, "Free_map1_spot8", "Free_map1_spot13", 1);
        this.show.Territory_connection(2, "Free_map1_spot9", "Free_map1_spot14", 1);
        this.show.Territory_connection(2, "Free_map1_spot10", "Free_map1_spot15", 1);
        this.show.Territory_connection(2, "Free_map1_spot11", "Free_map1_spot16", 1);
        this.show.Territory_connection(2, "Free_map1_spot12", "Free_map1_spot17", 1);
        this.show.Territory_connection(2, "Free_map1_spot13", "Free_map1_spot18", 1);
        this.show.Territory_connection(2, "Free_map1_spot14", "Free_map1_spot19", 1);
        this.show.Territory_connection(2, "Free_map1_spot15", "Free_map1_spot20", 1);
        this.show.Territory_connection(2, "Free_map1_spot16", "Free_map1_spot21", 1);
        this.show.Territory_connection(2, "Free_map1_spot17", "Free_map1_spot22", 1);
        this.show.Territory_connection(2, "Free_map1_spot18", "Free_map1_spot23", 1);
        this.show.Territory_connection(2, "Free_map1_spot19", "Free_map1_spot24", 1);
        this.show.Territory_connection(2, "Free_map1_spot20", "Free_map1_spot25", 1);
        this.show.Territory_connection(2, "Free_map1_spot21", "Free_map1_spot26", 1);
        this.show.Territory_connection(2, "Free_map1_spot22", "Free_map1_spot27", 1);
        this.show.Territory_connection(2, "Free_map1_spot23", "Free_map1_spot28", 1);
        this.show.Territory_connection(2, "Free_map1_spot24", "Free_map1_spot29", 1);
        this.show.Territory_connection(2, "Free_map1_spot25", "Free_map1_spot30", 1);
        this.show.Territory_connection(2, "Free_map1_spot26", "Free_map1_spot31", 1);
        this.show.Territory_connection(2, "Free_map1_spot27", "Free_map1_spot32", 1);
        this.show.Territory_connection(2, "Free_map1_spot28", "Free_map1_spot33", 1);
        this.show.Territory_connection(2, "Free_map1_spot29", "Free_map1_spot34", 1);
        this.show.Territory_connection(2, "Free_map1_spot30", "Free_map1_spot35", 1);
        this.show.Territory_connection(2, "Free_map1_spot31", "Free_map1_spot36", 1);
        this.show.Territory_connection(2, "Free_map1_spot32", "Free_map1_spot37", 1);
        this.show.Territory_connection(2, "Free_map1_spot33", "Free_map1_spot38", 1);
        // Spot35 at (1100, 400) links to spot40 at (1200, 400), and spot40 links on to spot45 at
        // (1300, 400), keeping the y 400 row connected through the last columns.
        this.show.Territory_connection(2, "Free_map1_spot35", "Free_map1_spot40", 1);
        this.show.Territory_connection(2, "Free_map1_spot36", "Free_map1_spot41", 1);
        this.show.Territory_connection(2, "Free_map1_spot37", "Free_map1_spot42", 1);
        this.show.Territory_connection(2, "Free_map1_spot38", "Free_map1_spot43", 1);
        this.show.Territory_connection(2, "Free_map1_spot40", "Free_map1_spot45", 1);

        // Map_generation is set to true before Territory_selection_ai is called, so that call
        // already sees the flag set. Both steps come after every spot and link has been passed to
        // show.
        this.map_server.Map_generation = true;
        this.map_server.Territory_selection_ai();


    }
    /// <summary>
    /// Adds the given territory script to the inherited Allspot collection and does nothing else
    /// with it.
    /// </summary>
    public override void Array_setting(Territory_script Territory_script)
    {
        Allspot.Add(Territory_script);
    }
    /// <summary>
    /// Overridden with an empty body, so calling it on this map changes nothing.
    /// </summary>
    public override void ai_home_base_decision()
    {
        
    }
}
