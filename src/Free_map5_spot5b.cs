/*
 * Sets spot name, "village" type and position (1260, 480, 0).
 */
using UnityEngine;

public class Free_map5_spot5b : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot5b"; type = "village";
        Coordinate.x = 1260; Coordinate.y = 480; Coordinate.z = 0;
    }
}
