/*
 * Builds one fixed map of 46 territories. map_blueprint creates each spot subclass in turn and
 * hands it to show.showSpot through the shared spot field. It then links pairs of spots by name
 * with show.Territory_connection, and only after the whole layout has been passed on does it set
 * map_server.Map_generation and call map_server.Territory_selection_ai. Each spot subclass fills
 * in its own name, kind and position in its Start override, and the name strings it sets are the
 * same strings the link calls use to refer to it. Array_setting is the hook through which
 * territory scripts are collected into Allspot.
 */
using UnityEngine;

using UnityEngine.UI;
using Mirror;
/// <summary>
/// Map definition whose map-specific data lives in map_blueprint and the spot subclasses below;
/// show, map_server, spot, Allspot and the counters are declared outside this class.
/// </summary>
public class Free_map2 : Spot_blueprint
{
    /// <summary>
    /// Every spot is handed to show before any link is drawn, so each name a Territory_connection
    /// call uses belongs to a spot already passed on. The flag and the AI call come last, after the
    /// whole graph is laid out.
    /// </summary>
    public override void map_blueprint()
    {
        // Equals the number of spots created below, spot1 through spot46.
        Number_arrays = 46;
        // Reset to zero before the first spot is shown, so it starts from a known value each time
        // this blueprint runs.
        Spot_number = 0;

        // The same spot field is overwritten with each new instance right after the previous one
        // has been passed to showSpot, so when the list ends it holds spot46.
        spot = new Free_map2_spot1();
        show.showSpot(spot);
        // Numbering runs column by column from left to right and, within a column, from the top
        // down. For example, spot1 to spot6 fill x = 400 from y = 800 down to 300, and spot7 to
        // spot9 fill x = 500.
        spot = new Free_map2_spot2();
        show.showSpot(spot);
        spot = new Free_map2_spot3();
        show.showSpot(spot);
        spot = new Free_map2_spot4();
        show.showSpot(spot);
        spot = new Free_map2_spot5();
        show.showSpot(spot);
        // spot6 is one of the two Fortress spots on this map; it sits alone below the x = 400
        // column at (400, 300), and its only link is to spot5.
        spot = new Free_map2_spot6();
        show.showSpot(spot);
        spot = new Free_map2_spot7();
        show.showSpot(spot);
        spot = new Free_map2_spot8();
        show.showSpot(spot);
        spot = new Free_map2_spot9();
        show.showSpot(spot);
        spot = new Free_map2_spot10();
        show.showSpot(spot);
        spot = new Free_map2_spot11();
        show.showSpot(spot);
        spot = new Free_map2_spot12();
        show.showSpot(spot);
        spot = new Free_map2_spot13();
        show.showSpot(spot);
        spot = new Free_map2_spot14();
        show.showSpot(spot);
        spot = new Free_map2_spot15();
        show.showSpot(spot);
        spot = new Free_map2_spot16();
        show.showSpot(spot);
        spot = new Free_map2_spot17();
        show.showSpot(spot);
        spot = new Free_map2_spot18();
        show.showSpot(spot);
        spot = new Free_map2_spot19();
        show.showSpot(spot);
        spot = new Free_map2_spot20();
        show.showSpot(spot);
        spot = new Free_map2_spot21();
        show.showSpot(spot);
        spot = new Free_map2_spot22();
        show.showSpot(spot);
        spot = new Free_map2_spot23();
        show.showSpot(spot);
        spot = new Free_map2_spot24();
        show.showSpot(spot);
        spot = new Free_map2_spot25();
        show.showSpot(spot);
        spot = new Free_map2_spot26();
        show.showSpot(spot);
        spot = new Free_map2_spot27();
        show.showSpot(spot);
        spot = new Free_map2_spot28();
        show.showSpot(spot);
        spot = new Free_map2_spot29();
        show.showSpot(spot);
        spot = new Free_map2_spot30();
        show.showSpot(spot);
        spot = new Free_map2_spot31();
        show.showSpot(spot);
        spot = new Free_map2_spot32();
        show.showSpot(spot);
        spot = new Free_map2_spot33();
        show.showSpot(spot);
        spot = new Free_map2_spot34();
        show.showSpot(spot);
        spot = new Free_map2_spot35();
        show.showSpot(spot);
        spot = new Free_map2_spot36();
        show.showSpot(spot);
        spot = new Free_map2_spot37();
        show.showSpot(spot);
        spot = new Free_map2_spot38();
        show.showSpot(spot);
        spot = new Free_map2_spot39();
        show.showSpot(spot);
        spot = new Free_map2_spot40();
        show.showSpot(spot);
        // spot41 is the other Fortress, at (1600, 900) above the x = 1600 column, and is linked
        // only to spot42.
        spot = new Free_map2_spot41();
        show.showSpot(spot);
        spot = new Free_map2_spot42();
        show.showSpot(spot);
        spot = new Free_map2_spot43();
        show.showSpot(spot);
        spot = new Free_map2_spot44();
        show.showSpot(spot);
        spot = new Free_map2_spot45();
        show.showSpot(spot);
        // spot46 at (1600, 400) is the last spot shown and the right end of the lower row.
        spot = new Free_map2_spot46();
        show.showSpot(spot);



        // First argument 1 is used for links between spots sharing an x coordinate and 100 apart
        // in y, e.g. spot1 (400, 800) to spot2 (400, 700); the last argument is 1 on every link in
        // this map. These five calls chain the x = 400 column from spot1 down to the Fortress
        // spot6.
        show.Territory_connection(1, "Free_map2_spot1", "Free_map2_spot2", 1);
        show.Territory_connection(1, "Free_map2_spot2", "Free_map2_spot3", 1);
        show.Territory_connection(1, "Free_map2_spot3", "Free_map2_spot4", 1);
        show.Territory_connection(1, "Free_map2_spot4", "Free_map2_spot5", 1);
        show.Territory_connection(1, "Free_map2_spot5", "Free_map2_spot6", 1);
        // First argument 2 is used for links between spots sharing a y coordinate, such as spot1
        // (400, 800) and spot7 (500, 800). Through these links the y = 800 row runs spot1, 7, 10,
        // 14, 18, 21, 23, 25, 27, 30, 34, 38, 42, and the y = 400 row runs spot5, 9, 13, 17, 20,
        // 22, 24, 26, 29, 33, 37, 40, 46.
        show.Territory_connection(2, "Free_map2_spot1", "Free_map2_spot7", 1);
        // spot2 to spot8 starts an inner path at y = 700. It steps right and down through spot11,
        // spot12, spot15, spot16 and spot19 until it meets the lower row at spot20 (800, 400).
        show.Territory_connection(2, "Free_map2_spot2", "Free_map2_spot8", 1);
        show.Territory_connection(2, "Free_map2_spot5", "Free_map2_spot9", 1);
        // Short vertical links like this one tie the inner path back to the upper row: spot7 to
        // spot8 here, and spot10 to spot11 further down.
        show.Territory_connection(1, "Free_map2_spot7", "Free_map2_spot8", 1);
        show.Territory_connection(2, "Free_map2_spot7", "Free_map2_spot10", 1);
        show.Territory_connection(2, "Free_map2_spot8", "Free_map2_spot11", 1);
        show.Territory_connection(2, "Free_map2_spot9", "Free_map2_spot13", 1);
        show.Territory_connection(1, "Free_map2_spot10", "Free_map2_spot11", 1);
        // spot11 to spot12 drops the inner path from y = 700 to y = 600, and spot12 then continues
        // right to spot15 at (700, 600).
        show.Territory_connection(1, "Free_map2_spot11", "Free_map2_spot12", 1);
        show.Territory_connection(2, "Free_map2_spot10", "Free_map2_spot14", 1);
        show.Territory_connection(2, "Free_map2_spot12", "Free_map2_spot15", 1);
        show.Territory_connection(2, "Free_map2_spot13", "Free_map2_spot17", 1);
        show.Territory_connection(1, "Free_map2_spot15", "Free_map2_spot16", 1);
        show.Territory_connection(1, "Free_map2_spot16", "Free_map2_spot17", 1);
        show.Territory_connection(2, "Free_map2_spot14", "Free_map2_spot18", 1);
        show.Territory_connection(2, "Free_map2_spot16", "Free_map2_spot19", 1);
        show.Territory_connection(2, "Free_map2_spot17", "Free_map2_spot20", 1);
        // spot19 (800, 500) to spot20 (800, 400) is where the left inner path reaches the lower
        // row.
        show.Territory_connection(1, "Free_map2_spot19", "Free_map2_spot20", 1);
        show.Territory_connection(2, "Free_map2_spot18", "Free_map2_spot21", 1);
        show.Territory_connection(2, "Free_map2_spot20", "Free_map2_spot22", 1);
        // From x = 900 to x = 1100 (spots 21 to 26) only the upper and lower rows exist, and no
        // link joins them.
        show.Territory_connection(2, "Free_map2_spot21", "Free_map2_spot23", 1);
        show.Territory_connection(2, "Free_map2_spot22", "Free_map2_spot24", 1);
        show.Territory_connection(2, "Free_map2_spot23", "Free_map2_spot25", 1);
        show.Territory_connection(2, "Free_map2_spot24", "Free_map2_spot26", 1);
        show.Territory_connection(2, "Free_map2_spot25", "Free_map2_spot27", 1);
        // spot26 (1100, 400) joins spot29 (1200, 400) rather than spot27 or spot28, because those
        // two sit higher in the x = 1200 column.
        show.Territory_connection(2, "Free_map2_spot26", "Free_map2_spot29", 1);
        // spot27 to spot28 begins a second inner path shaped like the first. It runs through
        // spot28 (1200, 700), spot31, spot32, spot35, spot36 and spot39, then reaches spot45 on
        // the x = 1600 column; spot30 to spot31 also joins it to the upper row.
        show.Territory_connection(1, "Free_map2_spot27", "Free_map2_spot28", 1);
        show.Territory_connection(2, "Free_map2_spot27", "Free_map2_spot30", 1);
        show.Territory_connection(2, "Free_map2_spot28", "Free_map2_spot31", 1);
        show.Territory_connection(2, "Free_map2_spot29", "Free_map2_spot33", 1);
        show.Territory_connection(1, "Free_map2_spot30", "Free_map2_spot31", 1);
        show.Territory_connection(1, "Free_map2_spot31", "Free_map2_spot32", 1);
        show.Territory_connection(2, "Free_map2_spot30", "Free_map2_spot34", 1);
        show.Territory_connection(2, "Free_map2_spot32", "Free_map2_spot35", 1);
        show.Territory_connection(2, "Free_map2_spot33", "Free_map2_spot37", 1);
        show.Territory_connection(1, "Free_map2_spot35", "Free_map2_spot36", 1);
        show.Territory_connection(1, "Free_map2_spot36", "Free_map2_spot37", 1);
        show.Territory_connection(2, "Free_map2_spot34", "Free_map2_spot38", 1);
        show.Territory_connection(2, "Free_map2_spot36", "Free_map2_spot39", 1);
        show.Territory_connection(2, "Free_map2_spot37", "Free_map2_spot40", 1);
        show.Territory_connection(1, "Free_map2_spot39", "Free_map2_spot40", 1);
        show.Territory_connection(2, "Free_map2_spot38", "Free_map2_spot42", 1);
        // spot39 (1500, 500) is linked both down to spot40 and right to spot45 (1600, 500), so
        // this inner path meets the lower row and the right column.
        show.Territory_connection(2, "Free_map2_spot39", "Free_map2_spot45", 1);
        show.Territory_connection(2, "Free_map2_spot40", "Free_map2_spot46", 1);
        // The x = 1600 column is chained from the Fortress spot41 (y = 900) down through spot42 to
        // spot46 (y = 400). Its members join the upper row at spot42 and the lower row at spot46.
        show.Territory_connection(1, "Free_map2_spot41", "Free_map2_spot42", 1);
        show.Territory_connection(1, "Free_map2_spot42", "Free_map2_spot43", 1);
        show.Territory_connection(1, "Free_map2_spot43", "Free_map2_spot44", 1);
        show.Territory_connection(1, "Free_map2_spot44", "Free_map2_spot45", 1);
        // Closes the x = 1600 column at spot46, which is also the right end of the lower row.
        show.Territory_connection(1, "Free_map2_spot45", "Free_map2_spot46", 1);

        // Raised only after every spot and link above has gone to show; the AI territory selection
        // is called right after it as the blueprint's final step.
        map_server.Map_generation = true;
        map_server.Territory_selection_ai();
    }


    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Adds the given territory script to Allspot. Nothing here checks it for null or for a repeat
    /// before the Add.
    /// </summary>
    public override void Array_setting(Territory_script Territory_script2)
    {
        Allspot.Add(Territory_script2);
    }

}

/// <summary>
/// One spot of this map; its Start override sets the fixed name, kind and position that
/// map_blueprint's link calls depend on.
/// </summary>
public class Free_map2_spot1 : spot
{

    /// <summary>
    /// Only sets this spot's own fields; it creates nothing and makes no links, which map_blueprint
    /// does by name.
    /// </summary>
    public override void Start()
    {

        // The link calls in map_blueprint refer to this spot only by this exact text, as in
        // Territory_connection(1, "Free_map2_spot1", "Free_map2_spot2", 1).
        spotname = "Free_map2_spot1";

        // Every spot in this map is village except spot6 and spot41, which are Fortress.
        type = "village";


        // Positions sit on a 100-unit grid. x runs from 400 for the left column to 1600 for the
        // right, and y from 800 on the upper row to 400 on the lower. The values 300 and 900 are
        // used only by the two Fortress spots, and z is 0 for every spot.
        Coordinate.x = 400;
        Coordinate.y = 800;
        Coordinate.z = 0;
    }
}

public class Free_map2_spot2 : spot
{

    public override void Start()
    {

        spotname = "Free_map2_spot2";

        type = "village";


        Coordinate.x = 400;
        Coordinate.y = 700;
        Coordinate.z = 0;
    }
}

public class Free_map2_spot3 : spot
{

    public override void Start()
    {

        spotname = "Free_map2_spot3";

        type = "village";


        Coordinate.x = 400;
        Coordinate.y = 600;
        Coordinate.z = 0;
    }
}

public class Free_map2_spot4 : spot
{

    public override void Start()
    {

        spotname = "Free_map2_spot4";

        type = "village";


        Coordinate.x = 400;
        Coordinate.y = 500;
        Coordinate.z = 0;
    }
}

public class Free_map2_spot5 : spot
{

    public override void Start()
    {

        spotname = "Free_map2_spot5";

        type = "village";


        Coordinate.x = 400;
        Coordinate.y = 400;
        Coordinate.z = 0;
    }
}

public class Free_map2_spot6 : spot
{

    public override void Start()
    {

        spotname = "Free_map2_spot6";

        // The lower end of the x = 400 column; only spot5 links to it.
        type = "Fortress";


        // (400, 300) is the lowest point on the map, 100 below the y = 400 row.
        Coordinate.x = 400;
        Coordinate.y = 300;
        Coordinate.z = 0;
    }
}

public class Free_map2_spot7 : spot
{

    public override void Start()
    {

        spotname = "Free_map2_spot7";

        type = "village";


        Coordinate.x = 500;
        Coordinate.y = 800;
        Coordinate.z = 0;
    }
}

public class Free_map2_spot8 : spot
{

    public override void Start()
    {

        spotname = "Free_map2_spot8";

        type = "village";


        Coordinate.x = 500;
        Coordinate.y = 700;
        Coordinate.z = 0;
    }
}

public class Free_map2_spot9 : spot
{

    public override void Start()
    {

        spotname = "Free_map2_spot9";

        type = "village";


        Coordinate.x = 500;
        Coordinate.y = 400;
        Coordinate.z = 0;
    }
}

public class Free_map2_spot10 : spot
{

    public override void Start()
    {

        spotname = "Free_map2_spot10";

        type = "village";


        Coordinate.x = 600;
        Coordinate.y = 800;
        Coordinate.z = 0;
    }
}

public class Free_map2_spot11 : spot
{

    public override void Start()
    {

        spotname = "Free_map2_spot11";

        type = "village";


        Coordinate.x = 600;
        Coordinate.y = 700;
        Coordinate.z = 0;
    }
}

public class Free_map2_spot12 : spot
{

    public override void Start()
    {

        spotname = "Free_map2_spot12";

        type = "village";


        Coordinate.x = 600;
        Coordinate.y = 600;
        Coordinate.z = 0;
    }
}

public class Free_map2_spot13 : spot
{

    public override void Start()
    {

        spotname = "Free_map2_spot13";

        type = "village";


        Coordinate.x = 600;
        Coordinate.y = 400;
        Coordinate.z = 0;
    }
}

public class Free_map2_spot14 : spot
{

    public override void Start()
    {

        spotname = "Free_map2_spot14";

        type = "village";


        Coordinate.x = 700;
        Coordinate.y = 800;
        Coordinate.z = 0;
    }
}

public class Free_map2_spot15 : spot
{

    public override void Start()
    {

        spotname = "Free_map2_spot15";

        type = "village";


        Coordinate.x = 700;
        Coordinate.y = 600;
        Coordinate.z = 0;
    }
}

public class Free_map2_spot16 : spot
{

    public override void Start()
    {

        spotname = "Free_map2_spot16";

        type = "village";


        Coordinate.x = 700;
        Coordinate.y = 500;
        Coordinate.z = 0;
    }
}

public class Free_map2_spot17 : spot
{

    public override void Start()
    {

        spotname = "Free_map2_spot17";

        type = "village";


        Coordinate.x = 700;
        Coordinate.y = 400;
        Coordinate.z = 0;
    }
}

public class Free_map2_spot18 : spot
{

    public override void Start()
    {

        spotname = "Free_map2_spot18";

        type = "village";


        Coordinate.x = 800;
        Coordinate.y = 800;
        Coordinate.z = 0;
    }
}

public class Free_map2_spot19 : spot
{

    public override void Start()
    {

        spotname = "Free_map2_spot19";

        type = "village";


        Coordinate.x = 800;
        Coordinate.y = 500;
        Coordinate.z = 0;
    }
}

public class Free_map2_spot20 : spot
{

    public override void Start()
    {

        spotname = "Free_map2_spot20";

        type = "village";


        Coordinate.x = 800;
        Coordinate.y = 400;
        Coordinate.z = 0;
    }
}

public class Free_map2_spot21 : spot
{

    public override void Start()
    {

        spotname = "Free_map2_spot21";

        type = "village";


        Coordinate.x = 900;
        Coordinate.y = 800;
        Coordinate.z = 0;
    }
}

public class Free_map2_spot22 : spot
{

    public override void Start()
    {

        spotname = "Free_map2_spot22";

        type = "village";


        Coordinate.x = 900;
        Coordinate.y = 400;
        Coordinate.z = 0;
    }
}

public class Free_map2_spot23 : spot
{

    public override void Start()
    {

        spotname = "Free_map2_spot23";

        type = "village";


        Coordinate.x = 1000;
        Coordinate.y = 800;
        Coordinate.z = 0;
    }
}

public class Free_map2_spot24 : spot
{

    public override void Start()
    {

        spotname = "Free_map2_spot24";

        type = "village";


        Coordinate.x = 1000;
        Coordinate.y = 400;
        Coordinate.z = 0;
    }
}

public class Free_map2_spot25 : spot
{

    public override void Start()
    {

        spotname = "Free_map2_spot25";

        type = "village";


        Coordinate.x = 1100;
        Coordinate.y = 800;
        Coordinate.z = 0;
    }
}

public class Free_map2_spot26 : spot
{

    public override void Start()
    {

        spotname = "Free_map2_spot26";

        type = "village";


        Coordinate.x = 1100;
        Coordinate.y = 400;
        Coordinate.z = 0;
    }
}

public class Free_map2_spot27 : spot
{

    public override void Start()
    {

        spotname = "Free_map2_spot27";

        type = "village";


        Coordinate.x = 1200;
        Coordinate.y = 800;
        Coordinate.z = 0;
    }
}

public class Free_map2_spot28 : spot
{

    public override void Start()
    {

        spotname = "Free_map2_spot28";

        type = "village";


        Coordinate.x = 1200;
        Coordinate.y = 700;
        Coordinate.z = 0;
    }
}

public class Free_map2_spot29 : spot
{

    public override void Start()
    {

        spotname = "Free_map2_spot29";

        type = "village";


        Coordinate.x = 1200;
        Coordinate.y = 400;
        Coordinate.z = 0;
    }
}

public class Free_map2_spot30 : spot
{

    public override void Start()
    {

        spotname = "Free_map2_spot30";

        type = "village";


        Coordinate.x = 1300;
        Coordinate.y = 800;
        Coordinate.z = 0;
    }
}

public class Free_map2_spot31 : spot
{

    public override void Start()
    {

        spotname = "Free_map2_spot31";

        type = "village";


        Coordinate.x = 1300;
        Coordinate.y = 700;
        Coordinate.z = 0;
    }
}

public class Free_map2_spot32 : spot
{

    public override void Start()
    {

        spotname = "Free_map2_spot32";

        type = "village";


        Coordinate.x = 1300;
        Coordinate.y = 600;
        Coordinate.z = 0;
    }
}

public class Free_map2_spot33 : spot
{

    public override void Start()
    {

        spotname = "Free_map2_spot33";

        type = "village";


        Coordinate.x = 1300;
        Coordinate.y = 400;
        Coordinate.z = 0;
    }
}

public class Free_map2_spot34 : spot
{

    public override void Start()
    {

        spotname = "Free_map2_spot34";

        type = "village";


        Coordinate.x = 1400;
        Coordinate.y = 800;
        Coordinate.z = 0;
    }
}

public class Free_map2_spot35 : spot
{

    public override void Start()
    {

        spotname = "Free_map2_spot35";

        type = "village";


        Coordinate.x = 1400;
        Coordinate.y = 600;
        Coordinate.z = 0;
    }
}

public class Free_map2_spot36 : spot
{

    public override void Start()
    {

        spotname = "Free_map2_spot36";

        type = "village";


        Coordinate.x = 1400;
        Coordinate.y = 500;
        Coordinate.z = 0;
    }
}

public class Free_map2_spot37 : spot
{

    public override void Start()
    {

        spotname = "Free_map2_spot37";

        type = "village";


        Coordinate.x = 1400;
        Coordinate.y = 400;
        Coordinate.z = 0;
    }
}

public class Free_map2_spot38 : spot
{

    public override void Start()
    {

        spotname = "Free_map2_spot38";

        type = "village";


        Coordinate.x = 1500;
        Coordinate.y = 800;
        Coordinate.z = 0;
    }
}

public class Free_map2_spot39 : spot
{

    public override void Start()
    {

        spotname = "Free_map2_spot39";

        type = "village";


        Coordinate.x = 1500;
        Coordinate.y = 500;
        Coordinate.z = 0;
    }
}

public class Free_map2_spot40 : spot
{

    public override void Start()
    {

        spotname = "Free_map2_spot40";

        type = "village";


        Coordinate.x = 1500;
        Coordinate.y = 400;
        Coordinate.z = 0;
    }
}

public class Free_map2_spot41 : spot
{

    public override void Start()
    {

        spotname = "Free_map2_spot41";

        // Fortress at the top of the x = 1600 column, reachable only through spot42.
        type = "Fortress";


        Coordinate.x = 1600;
        // y = 900 is the highest value on the map, 100 above the upper row.
        Coordinate.y = 900;
        Coordinate.z = 0;
    }
}

public class Free_map2_spot42 : spot
{

    public override void Start()
    {

        spotname = "Free_map2_spot42";

        type = "village";


        Coordinate.x = 1600;
        Coordinate.y = 800;
        Coordinate.z = 0;
    }
}

public class Free_map2_spot43 : spot
{

    public override void Start()
    {

        spotname = "Free_map2_spot43";

        type = "village";


        Coordinate.x = 1600;
        Coordinate.y = 700;
        Coordinate.z = 0;
    }
}

public class Free_map2_spot44 : spot
{

    public override void Start()
    {

        spotname = "Free_map2_spot44";

        type = "village";


        Coordinate.x = 1600;
        Coordinate.y = 600;
        Coordinate.z = 0;
    }
}

public class Free_map2_spot45 : spot
{

    public override void Start()
    {

        spotname = "Free_map2_spot45";

        type = "village";


        Coordinate.x = 1600;
        Coordinate.y = 500;
        Coordinate.z = 0;
    }
}

public class Free_map2_spot46 : spot
{

    public override void Start()
    {

        spotname = "Free_map2_spot46";

        type = "village";


        // (1600, 400) is the bottom-right corner, where the lower row and the x = 1600 column
        // meet.
        Coordinate.x = 1600;
        Coordinate.y = 400;
        Coordinate.z = 0;
    }
}
