/*
 * Sets spot name, "village" type and position (1160, 680, 0).
 */
using UnityEngine;

public class Free_map5_spot6c : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot6c"; type = "village";
        Coordinate.x = 1160; Coordinate.y = 680; Coordinate.z = 0;
    }
}
