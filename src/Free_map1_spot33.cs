/*
 * Start names this village spot and sets its position to (1100, 600, 0).
 */
using UnityEngine;

public class Free_map1_spot33 : spot
{
    public override void Start()
    {
        spotname = "Free_map1_spot33";
        type = "village";
        Coordinate.x = 1100;
        Coordinate.y = 600;
        Coordinate.z = 0;
    }
}
