/*
 * Sets spot name, "village" type and position (860, 380, 0).
 */
using UnityEngine;

public class Free_map5_spot2a : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot2a"; type = "village";
        Coordinate.x = 860; Coordinate.y = 380; Coordinate.z = 0;
    }
}
