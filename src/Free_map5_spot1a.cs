/*
 * Sets spot name, "village" type and position (860, 480, 0).
 */
using UnityEngine;

public class Free_map5_spot1a : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot1a"; type = "village";
        Coordinate.x = 860; Coordinate.y = 480; Coordinate.z = 0;
    }
}
