/*
 * Sets spot name, "village" type and position (1460, 180, 0).
 */
using UnityEngine;

public class Free_map5_spot15b : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot15b"; type = "village";
        Coordinate.x = 1460; Coordinate.y = 180; Coordinate.z = 0;
    }
}
