/*
 * Sets spot name, "village" type and position (1260, 380, 0).
 */
using UnityEngine;

public class Free_map5_spot4b : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot4b"; type = "village";
        Coordinate.x = 1260; Coordinate.y = 380; Coordinate.z = 0;
    }
}
