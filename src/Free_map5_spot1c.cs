/*
 * Sets spot name, "village" type and position (960, 580, 0).
 */
using UnityEngine;

public class Free_map5_spot1c : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot1c"; type = "village";
        Coordinate.x = 960; Coordinate.y = 580; Coordinate.z = 0;
    }
}
