/*
 * Sets spot name, "village" type and position (660, 380, 0).
 */
using UnityEngine;

public class Free_map5_spot4a : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot4a"; type = "village";
        Coordinate.x = 660; Coordinate.y = 380; Coordinate.z = 0;
    }
}
