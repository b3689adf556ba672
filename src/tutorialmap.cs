/*
 * Builds the tutorial map. Four village spots are shown, then tspot1 is linked to tspot2 and
 * tspot3 to tspot4. When the manager's Fixed flag is set, player1 is marked as existing, all four
 * territories are assigned, and tutorialmap_event is added to the main camera to drive the
 * tutorial steps.
 */
using UnityEngine;
using UnityEngine.UI;
using Mirror;
public class tutorialmap : Spot_blueprint
{
    private Territory_script Territory_script;
    private player player;
    public override void map_blueprint()
    {
        spot = new tspot1();
        show.showSpot(spot);

        spot = new tspot2();
        show.showSpot(spot);

        spot = new tspot3();
        show.showSpot(spot);

        spot = new tspot4();
        show.showSpot(spot);


        show.Territory_connection(1, "tspot1", "tspot2");

        show.Territory_connection(1, "tspot3", "tspot4");

        if (NetworkManager.Fixed)
        {
            player = GameObject.Find("player1").GetComponent<player>();
            player.Existence = true;
            Territory_script = GameObject.Find("tspot1").GetComponent<Territory_script>();
            // Only tspot1 gets the arguments 1, 1, true; the other three get 1, -1, false, until
            // tutorialmap_event rewrites tspot3 once tspot2 reaches power 1.
            Territory_script.Territory_rewriting(1, 1, true);
            Territory_script = GameObject.Find("tspot2").GetComponent<Territory_script>();
            Territory_script.Territory_rewriting(1, -1, false);
            Territory_script = GameObject.Find("tspot3").GetComponent<Territory_script>();
            Territory_script.Territory_rewriting(1, -1, false);
            Territory_script = GameObject.Find("tspot4").GetComponent<Territory_script>();
            Territory_script.Territory_rewriting(1, -1, false);
            Main_Camera.AddComponent<tutorialmap_event>();
        }
    }
}
