/*
 * Sets spot name, "village" type and position (1560, 180, 0).
 */
using UnityEngine;

public class Free_map5_spot14b : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot14b"; type = "village";
        Coordinate.x = 1560; Coordinate.y = 180; Coordinate.z = 0;
    }
}
