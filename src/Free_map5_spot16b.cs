/*
 * Sets spot name, "village" type and position (1360, 180, 0).
 */
using UnityEngine;

public class Free_map5_spot16b : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot16b"; type = "village";
        Coordinate.x = 1360; Coordinate.y = 180; Coordinate.z = 0;
    }
}
