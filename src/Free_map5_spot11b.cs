/*
 * Sets spot name, "village" type and position (1660, 280, 0).
 */
using UnityEngine;

public class Free_map5_spot11b : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot11b"; type = "village";
        Coordinate.x = 1660; Coordinate.y = 280; Coordinate.z = 0;
    }
}
