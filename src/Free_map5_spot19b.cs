/*
 * Sets spot name, "village" type and position (1060, 180, 0).
 */
using UnityEngine;

public class Free_map5_spot19b : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot19b"; type = "village";
        Coordinate.x = 1060; Coordinate.y = 180; Coordinate.z = 0;
    }
}
