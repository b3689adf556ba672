/*
 * Lays out a map in map_blueprint, which builds each spot object and passes it to show.showSpot.
 * It then joins pairs of spots with show.Territory_connection, and finally sets
 * map_server.Map_generation and calls Territory_selection_ai. The connection calls name spots by
 * the same strings each spot's Start writes into spotname. Array_setting collects the
 * Territory_script objects it is given in Allspot.
 */
using UnityEngine;
using Mirror;
using UnityEngine.UI;

public class Free_map4 : Spot_blueprint
{
    
    public override void map_blueprint()
    {
        
        // Number_arrays equals the 42 spots created below, spot1 to spot29 plus spot31 to spot43
        // (29 + 13), so adding or removing a spot changes this count.
        Number_arrays = 42;
        Spot_number = 0;


        // The inherited spot field holds only the newest instance, so each one goes to showSpot
        // right after it is built, before the field is overwritten.
        spot = new Free_map4_spot1();
        show.showSpot(spot);
        spot = new Free_map4_spot2();
        show.showSpot(spot);
        spot = new Free_map4_spot3();
        show.showSpot(spot);
        spot = new Free_map4_spot4();
        show.showSpot(spot);
        spot = new Free_map4_spot5();
        show.showSpot(spot);
        spot = new Free_map4_spot6();
        show.showSpot(spot);
        spot = new Free_map4_spot7();
        show.showSpot(spot);
        spot = new Free_map4_spot8();
        show.showSpot(spot);
        spot = new Free_map4_spot9();
        show.showSpot(spot);
        spot = new Free_map4_spot10();
        show.showSpot(spot);
        spot = new Free_map4_spot11();
        show.showSpot(spot);
        spot = new Free_map4_spot12();
        show.showSpot(spot);
        spot = new Free_map4_spot13();
        show.showSpot(spot);
        spot = new Free_map4_spot14();
        show.showSpot(spot);
        spot = new Free_map4_spot15();
        show.showSpot(spot);
        spot = new Free_map4_spot16();
        show.showSpot(spot);
        spot = new Free_map4_spot17();
        show.showSpot(spot);
        spot = new Free_map4_spot18();
        show.showSpot(spot);
        spot = new Free_map4_spot19();
        show.showSpot(spot);
        spot = new Free_map4_spot20();
        show.showSpot(spot);
        spot = new Free_map4_spot21();
        show.showSpot(spot);
        spot = new Free_map4_spot22();
        show.showSpot(spot);
        spot = new Free_map4_spot23();
        show.showSpot(spot);
        spot = new Free_map4_spot24();
        show.showSpot(spot);
        spot = new Free_map4_spot25();
        show.showSpot(spot);
        spot = new Free_map4_spot26();
        show.showSpot(spot);
        spot = new Free_map4_spot27();
        show.showSpot(spot);
        spot = new Free_map4_spot28();
        show.showSpot(spot);
        spot = new Free_map4_spot29();
        show.showSpot(spot);
        spot = new Free_map4_spot31();
        show.showSpot(spot);
        spot = new Free_map4_spot32();
        show.showSpot(spot);
        spot = new Free_map4_spot33();
        show.showSpot(spot);
        spot = new Free_map4_spot34();
        show.showSpot(spot);
        spot = new Free_map4_spot35();
        show.showSpot(spot);
        spot = new Free_map4_spot36();
        show.showSpot(spot);
        spot = new Free_map4_spot37();
        show.showSpot(spot);
        spot = new Free_map4_spot38();
        show.showSpot(spot);
        spot = new Free_map4_spot39();
        show.showSpot(spot);
        spot = new Free_map4_spot40();
        show.showSpot(spot);
        spot = new Free_map4_spot41();
        show.showSpot(spot);
        spot = new Free_map4_spot42();
        show.showSpot(spot);
        spot = new Free_map4_spot43();
        show.showSpot(spot);
        


















        // For every pair whose coordinates are shown, a first argument of 2 joins spots sharing a
        // y value and 1 joins spots sharing an x value; spot1 (850, 1000) and spot2 (950, 1000)
        // share y, giving 2.
        show.Territory_connection(2, "Free_map4_spot1", "Free_map4_spot2", 1);
        show.Territory_connection(2, "Free_map4_spot2", "Free_map4_spot3", 1);

        show.Territory_connection(2, "Free_map4_spot4", "Free_map4_spot5", 1);
        show.Territory_connection(2, "Free_map4_spot5", "Free_map4_spot6", 1);
        
        show.Territory_connection(2, "Free_map4_spot7", "Free_map4_spot8", 1);
        show.Territory_connection(2, "Free_map4_spot8", "Free_map4_spot9", 1);
        

        // Each spot in the top three rows (x 850, 950, 1050) is linked to the spot 100 below it,
        // so the last argument is 1.
        show.Territory_connection(1, "Free_map4_spot1", "Free_map4_spot4", 1);
        show.Territory_connection(1, "Free_map4_spot2", "Free_map4_spot5", 1);
        show.Territory_connection(1, "Free_map4_spot3", "Free_map4_spot6", 1);
        show.Territory_connection(1, "Free_map4_spot4", "Free_map4_spot7", 1);
        show.Territory_connection(1, "Free_map4_spot5", "Free_map4_spot8", 1);
        show.Territory_connection(1, "Free_map4_spot6", "Free_map4_spot9", 1);
        // In most shown pairs the last argument is the coordinate gap in steps of 100: spot8 sits
        // at y 800 and spot15 at y 400, a gap of 400, giving 4.
        show.Territory_connection(1, "Free_map4_spot8", "Free_map4_spot15", 4);


        // Chains the row at y 400 from spot10 at x 450 to spot19 at x 1350, one step per link.
        show.Territory_connection(2, "Free_map4_spot10", "Free_map4_spot11", 1);
        show.Territory_connection(2, "Free_map4_spot11", "Free_map4_spot12", 1);
        show.Territory_connection(2, "Free_map4_spot12", "Free_map4_spot13", 1);
        show.Territory_connection(2, "Free_map4_spot13", "Free_map4_spot14", 1);
        show.Territory_connection(2, "Free_map4_spot14", "Free_map4_spot15", 1);
        show.Territory_connection(2, "Free_map4_spot15", "Free_map4_spot16", 1);
        show.Territory_connection(2, "Free_map4_spot16", "Free_map4_spot17", 1);
        show.Territory_connection(2, "Free_map4_spot17", "Free_map4_spot18", 1);
        show.Territory_connection(2, "Free_map4_spot18", "Free_map4_spot19", 1);



        // From spot19 (1350, 400) the route drops to spot20 and turns east to spot21 at x 1450,
        // and spot22 (1450, 400) meets spot21 from above.
        show.Territory_connection(1, "Free_map4_spot19", "Free_map4_spot20", 1);
        show.Territory_connection(2, "Free_map4_spot20", "Free_map4_spot21", 1);
        show.Territory_connection(1, "Free_map4_spot22", "Free_map4_spot21", 1);
        // spot21 at y 300 and spot23 at y 100 are 200 apart, hence 2.
        show.Territory_connection(1, "Free_map4_spot21", "Free_map4_spot23", 2);

        show.Territory_connection(1, "Free_map4_spot23", "Free_map4_spot24", 1);
        show.Territory_connection(1, "Free_map4_spot24", "Free_map4_spot25", 1);
        // spot26 (1250, 0) and spot24 (1450, 0) share y 0 and lie 200 apart, so both the first and
        // the last argument are 2.
        show.Territory_connection(2, "Free_map4_spot26", "Free_map4_spot24", 2);
        show.Territory_connection(2, "Free_map4_spot27", "Free_map4_spot26", 2);
        show.Territory_connection(1, "Free_map4_spot27", "Free_map4_spot28", 1);

        // On the y -100 row, spot28 at x 1150 and spot29 at x 1350 give 2, and spot29 to spot25 at
        // x 1450 gives 1.
        show.Territory_connection(2, "Free_map4_spot28", "Free_map4_spot29", 2);
        show.Territory_connection(2, "Free_map4_spot29", "Free_map4_spot25", 1);
        show.Territory_connection(2, "Free_map4_spot31", "Free_map4_spot28", 1);
        show.Territory_connection(2, "Free_map4_spot32", "Free_map4_spot31", 1);
        show.Territory_connection(2, "Free_map4_spot33", "Free_map4_spot32", 1);


        show.Territory_connection(2, "Free_map4_spot34", "Free_map4_spot33", 1);
        // spot35 (450, -100) and spot34 (750, -100) are 300 apart, so 3.
        show.Territory_connection(2, "Free_map4_spot35", "Free_map4_spot34", 3);
        // The column at x 450 runs down from spot10 (y 400) through spot39, spot38, spot37 and
        // spot36 to spot35 at y -100.
        show.Territory_connection(1, "Free_map4_spot10", "Free_map4_spot39", 1);
        show.Territory_connection(1, "Free_map4_spot39", "Free_map4_spot38", 1);
        show.Territory_connection(1, "Free_map4_spot38", "Free_map4_spot37", 1);


        show.Territory_connection(1, "Free_map4_spot37", "Free_map4_spot36", 1);
        show.Territory_connection(1, "Free_map4_spot36", "Free_map4_spot35", 1);
        // spot40 (550, 100) branches east from spot37 (450, 100) on the same row, hence first
        // argument 2.
        show.Territory_connection(2, "Free_map4_spot37", "Free_map4_spot40", 1);
        show.Territory_connection(2, "Free_map4_spot40", "Free_map4_spot41", 1);
        show.Territory_connection(2, "Free_map4_spot41", "Free_map4_spot42", 1);
        show.Territory_connection(1, "Free_map4_spot42", "Free_map4_spot34", 2);
        show.Territory_connection(1, "Free_map4_spot43", "Free_map4_spot42", 1);

        // The generation flag is set after every spot and connection above has been added, and
        // just before Territory_selection_ai is called.
        this.map_server.Map_generation = true;
        this.map_server.Territory_selection_ai();


    }

    /// <summary>
    /// Each call appends to Allspot without a duplicate check, so a script passed twice appears
    /// twice.
    /// </summary>
    public override void Array_setting(Territory_script Territory_script2)
    {
        Allspot.Add(Territory_script2);
    }

    public override void ai_home_base_decision()
    {
        
    }
}
