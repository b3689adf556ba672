/*
 * Sets spot name, "village" type and position (160, 180, 0).
 */
using UnityEngine;

public class Free_map5_spot13a : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot13a"; type = "village";
        Coordinate.x = 160; Coordinate.y = 180; Coordinate.z = 0;
    }
}
