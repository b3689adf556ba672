/*
 * Sets spot name, "village" type and position (1160, 180, 0).
 */
using UnityEngine;

public class Free_map5_spot18b : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot18b"; type = "village";
        Coordinate.x = 1160; Coordinate.y = 180; Coordinate.z = 0;
    }
}
