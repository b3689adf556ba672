/*
 * Sets spot name, "village" type and position (560, 480, 0).
 */
using UnityEngine;

public class Free_map5_spot6a : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot6a"; type = "village";
        Coordinate.x = 560; Coordinate.y = 480; Coordinate.z = 0;
    }
}
