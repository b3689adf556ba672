/*
 * Sets spot name, "village" type and position (760, 280, 0).
 */
using UnityEngine;

public class Free_map5_spot21a : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot21a"; type = "village";
        Coordinate.x = 760; Coordinate.y = 280; Coordinate.z = 0;
    }
}
