/*
 * Start names this village spot and sets its position to (800, 700, 0).
 */
using UnityEngine;

public class Free_map1_spot17 : spot
{
    public override void Start()
    {
        spotname = "Free_map1_spot17";
        type = "village";
        Coordinate.x = 800;
        Coordinate.y = 700;
        Coordinate.z = 0;
    }
}
