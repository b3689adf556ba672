/*
 * Sets spot name, "village" type and position (360, 180, 0).
 */
using UnityEngine;

public class Free_map5_spot14a : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot14a"; type = "village";
        Coordinate.x = 360; Coordinate.y = 180; Coordinate.z = 0;
    }
}
