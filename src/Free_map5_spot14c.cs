/*
 * Sets spot name, "village" type and position (760, 780, 0).
 */
using UnityEngine;

public class Free_map5_spot14c : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot14c"; type = "village";
        Coordinate.x = 760; Coordinate.y = 780; Coordinate.z = 0;
    }
}
