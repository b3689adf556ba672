/*
 * Sets spot name, "village" type and position (1460, 380, 0).
 */
using UnityEngine;

public class Free_map5_spot8b : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot8b"; type = "village";
        Coordinate.x = 1460; Coordinate.y = 380; Coordinate.z = 0;
    }
}
