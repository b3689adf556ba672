/*
 * Sets spot name, "village" type and position (1060, 480, 0).
 */
using UnityEngine;

public class Free_map5_spot1b : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot1b"; type = "village";
        Coordinate.x = 1060; Coordinate.y = 480; Coordinate.z = 0;
    }
}
