/*
 * Sets spot name, "village" type and position (1060, 780, 0).
 */
using UnityEngine;

public class Free_map5_spot8c : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot8c"; type = "village";
        Coordinate.x = 1060; Coordinate.y = 780; Coordinate.z = 0;
    }
}
