/*
 * Start names this village spot and sets its position to (1100, 700, 0).
 */
using UnityEngine;

public class Free_map1_spot32 : spot
{
    public override void Start()
    {
        spotname = "Free_map1_spot32";
        type = "village";
        Coordinate.x = 1100;
        Coordinate.y = 700;
        Coordinate.z = 0;
    }
}
