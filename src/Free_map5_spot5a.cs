/*
 * Sets spot name, "village" type and position (660, 480, 0).
 */
using UnityEngine;

public class Free_map5_spot5a : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot5a"; type = "village";
        Coordinate.x = 660; Coordinate.y = 480; Coordinate.z = 0;
    }
}
