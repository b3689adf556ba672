/*
 * Sets spot name, "village" type and position (1060, 380, 0).
 */
using UnityEngine;

public class Free_map5_spot2b : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot2b"; type = "village";
        Coordinate.x = 1060; Coordinate.y = 380; Coordinate.z = 0;
    }
}
