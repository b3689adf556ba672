/*
 * Sets spot name, "village" type and position (560, 180, 0).
 */
using UnityEngine;

public class Free_map5_spot16a : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot16a"; type = "village";
        Coordinate.x = 560; Coordinate.y = 180; Coordinate.z = 0;
    }
}
