/*
 * Sets spot name, "village" type and position (1760, 180, 0).
 */
using UnityEngine;

public class Free_map5_spot13b : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot13b"; type = "village";
        Coordinate.x = 1760; Coordinate.y = 180; Coordinate.z = 0;
    }
}
