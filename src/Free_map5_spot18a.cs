/*
 * Sets spot name, "village" type and position (760, 180, 0).
 */
using UnityEngine;

public class Free_map5_spot18a : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot18a"; type = "village";
        Coordinate.x = 760; Coordinate.y = 180; Coordinate.z = 0;
    }
}
