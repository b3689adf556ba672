/*
 * Sets spot name, "village" type and position (360, 280, 0).
 */
using UnityEngine;

public class Free_map5_spot10a : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot10a"; type = "village";
        Coordinate.x = 360; Coordinate.y = 280; Coordinate.z = 0;
    }
}
