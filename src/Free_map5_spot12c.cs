/*
 * Sets spot name, "village" type and position (860, 880, 0).
 */
using UnityEngine;

public class Free_map5_spot12c : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot12c"; type = "village";
        Coordinate.x = 860; Coordinate.y = 880; Coordinate.z = 0;
    }
}
