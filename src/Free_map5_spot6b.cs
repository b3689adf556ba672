/*
 * Sets spot name, "village" type and position (1360, 480, 0).
 */
using UnityEngine;

public class Free_map5_spot6b : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot6b"; type = "village";
        Coordinate.x = 1360; Coordinate.y = 480; Coordinate.z = 0;
    }
}
