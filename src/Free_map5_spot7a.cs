/*
 * Sets spot name, "village" type and position (460, 480, 0).
 */
using UnityEngine;

public class Free_map5_spot7a : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot7a"; type = "village";
        Coordinate.x = 460; Coordinate.y = 480; Coordinate.z = 0;
    }
}
