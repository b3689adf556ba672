/*
 * Sets spot name, "village" type and position (360, 380, 0).
 */
using UnityEngine;

public class Free_map5_spot9a : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot9a"; type = "village";
        Coordinate.x = 360; Coordinate.y = 380; Coordinate.z = 0;
    }
}
