/*
 * Sets spot name, "village" type and position (1160, 580, 0).
 */
using UnityEngine;

public class Free_map5_spot3c : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot3c"; type = "village";
        Coordinate.x = 1160; Coordinate.y = 580; Coordinate.z = 0;
    }
}
