/*
 * Sets spot name, "Horse" type and position (960, 180, 0).
 */
using UnityEngine;

public class Free_map5_spot3 : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot3"; type = "Horse";
        Coordinate.x = 960; Coordinate.y = 180; Coordinate.z = 0;
    }
}
