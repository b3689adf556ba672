/*
 * Start names this village spot and sets its position to (1000, 400, 0).
 */
using UnityEngine;

public class Free_map1_spot30 : spot
{
    public override void Start()
    {
        spotname = "Free_map1_spot30";
        type = "village";
        Coordinate.x = 1000;
        Coordinate.y = 400;
        Coordinate.z = 0;
    }
}
