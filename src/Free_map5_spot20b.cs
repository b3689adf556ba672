/*
 * Sets spot name, "village" type and position (1060, 280, 0).
 */
using UnityEngine;

public class Free_map5_spot20b : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot20b"; type = "village";
        Coordinate.x = 1060; Coordinate.y = 280; Coordinate.z = 0;
    }
}
