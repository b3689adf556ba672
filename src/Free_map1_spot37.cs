/*
 * Start names this village spot and sets its position to (1200, 700, 0).
 */
using UnityEngine;

public class Free_map1_spot37 : spot
{
    public override void Start()
    {
        spotname = "Free_map1_spot37";
        type = "village";
        Coordinate.x = 1200;
        Coordinate.y = 700;
        Coordinate.z = 0;
    }
}
