/*
 * Sets spot name, "village" type and position (1160, 380, 0).
 */
using UnityEngine;

public class Free_map5_spot3b : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot3b"; type = "village";
        Coordinate.x = 1160; Coordinate.y = 380; Coordinate.z = 0;
    }
}
