/*
 * Sets spot name, "village" type and position (860, 180, 0).
 */
using UnityEngine;

public class Free_map5_spot19a : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot19a"; type = "village";
        Coordinate.x = 860; Coordinate.y = 180; Coordinate.z = 0;
    }
}
