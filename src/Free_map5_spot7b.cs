/*
 * Sets spot name, "village" type and position (1460, 480, 0).
 */
using UnityEngine;

public class Free_map5_spot7b : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot7b"; type = "village";
        Coordinate.x = 1460; Coordinate.y = 480; Coordinate.z = 0;
    }
}
