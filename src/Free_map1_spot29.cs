/*
 * Start names this village spot and sets its position to (1000, 500, 0).
 */
using UnityEngine;

public class Free_map1_spot29 : spot
{
    public override void Start()
    {
        spotname = "Free_map1_spot29";
        type = "village";
        Coordinate.x = 1000;
        Coordinate.y = 500;
        Coordinate.z = 0;
    }
}
