/*
 * Sets spot name, "village" type and position (260, 280, 0).
 */
using UnityEngine;

public class Free_map5_spot11a : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot11a"; type = "village";
        Coordinate.x = 260; Coordinate.y = 280; Coordinate.z = 0;
    }
}
