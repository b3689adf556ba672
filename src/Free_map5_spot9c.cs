/*
 * Sets spot name, "village" type and position (1060, 880, 0).
 */
using UnityEngine;

public class Free_map5_spot9c : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot9c"; type = "village";
        Coordinate.x = 1060; Coordinate.y = 880; Coordinate.z = 0;
    }
}
