/*
 * Sets spot name, "village" type and position (1160, 780, 0).
 */
using UnityEngine;

public class Free_map5_spot7c : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot7c"; type = "village";
        Coordinate.x = 1160; Coordinate.y = 780; Coordinate.z = 0;
    }
}
