/*
 * Sets spot name, "village" type and position (1560, 380, 0).
 */
using UnityEngine;

public class Free_map5_spot9b : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot9b"; type = "village";
        Coordinate.x = 1560; Coordinate.y = 380; Coordinate.z = 0;
    }
}
