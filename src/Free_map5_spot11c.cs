/*
 * Sets spot name, "village" type and position (960, 980, 0).
 */
using UnityEngine;

public class Free_map5_spot11c : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot11c"; type = "village";
        Coordinate.x = 960; Coordinate.y = 980; Coordinate.z = 0;
    }
}
