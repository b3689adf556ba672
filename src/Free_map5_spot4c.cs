/*
 * Sets spot name, "village" type and position (1260, 580, 0).
 */
using UnityEngine;

public class Free_map5_spot4c : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot4c"; type = "village";
        Coordinate.x = 1260; Coordinate.y = 580; Coordinate.z = 0;
    }
}
