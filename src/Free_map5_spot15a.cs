/*
 * Sets spot name, "village" type and position (460, 180, 0).
 */
using UnityEngine;

public class Free_map5_spot15a : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot15a"; type = "village";
        Coordinate.x = 460; Coordinate.y = 180; Coordinate.z = 0;
    }
}
