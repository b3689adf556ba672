/*
 * Sets spot name, "village" type and position (460, 380, 0).
 */
using UnityEngine;

public class Free_map5_spot8a : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot8a"; type = "village";
        Coordinate.x = 460; Coordinate.y = 380; Coordinate.z = 0;
    }
}
