/*
 * Sets spot name, "village" type and position (860, 280, 0).
 */
using UnityEngine;

public class Free_map5_spot20a : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot20a"; type = "village";
        Coordinate.x = 860; Coordinate.y = 280; Coordinate.z = 0;
    }
}
