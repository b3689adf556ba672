/*
 * Start names this village spot and sets its position to (1100, 400, 0).
 */
using UnityEngine;

public class Free_map1_spot35 : spot
{
    public override void Start()
    {
        spotname = "Free_map1_spot35";
        type = "village";
        Coordinate.x = 1100;
        Coordinate.y = 400;
        Coordinate.z = 0;
    }
}
