/*
 * Sets spot name, "village" type and position (660, 180, 0).
 */
using UnityEngine;

public class Free_map5_spot17a : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot17a"; type = "village";
        Coordinate.x = 660; Coordinate.y = 180; Coordinate.z = 0;
    }
}
