/*
 * Sets spot name, "village" type and position (760, 380, 0).
 */
using UnityEngine;

public class Free_map5_spot3a : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot3a"; type = "village";
        Coordinate.x = 760; Coordinate.y = 380; Coordinate.z = 0;
    }
}
