/*
 * Sets spot name, "Horse" type and position (1360, 580, 0).
 */
using UnityEngine;

public class Free_map5_spot4 : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot4"; type = "Horse";
        Coordinate.x = 1360; Coordinate.y = 580; Coordinate.z = 0;
    }
}
