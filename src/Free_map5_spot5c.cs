/*
 * Sets spot name, "village" type and position (1260, 680, 0).
 */
using UnityEngine;

public class Free_map5_spot5c : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot5c"; type = "village";
        Coordinate.x = 1260; Coordinate.y = 680; Coordinate.z = 0;
    }
}
