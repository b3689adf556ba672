/*
 * Start names this village spot and sets its position to (1200, 500, 0).
 */
using UnityEngine;

public class Free_map1_spot39 : spot
{
    public override void Start()
    {
        spotname = "Free_map1_spot39";
        type = "village";
        Coordinate.x = 1200;
        Coordinate.y = 500;
        Coordinate.z = 0;
    }
}
