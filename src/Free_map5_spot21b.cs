/*
 * Sets spot name, "village" type and position (1160, 280, 0).
 */
using UnityEngine;

public class Free_map5_spot21b : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot21b"; type = "village";
        Coordinate.x = 1160; Coordinate.y = 280; Coordinate.z = 0;
    }
}
