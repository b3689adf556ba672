/*
 * Sets spot name, "village" type and position (1060, 580, 0).
 */
using UnityEngine;

public class Free_map5_spot2c : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot2c"; type = "village";
        Coordinate.x = 1060; Coordinate.y = 580; Coordinate.z = 0;
    }
}
