/*
 * Sets spot name, "Horse" type and position (560, 580, 0).
 */
using UnityEngine;

public class Free_map5_spot2 : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot2"; type = "Horse";
        Coordinate.x = 560; Coordinate.y = 580; Coordinate.z = 0;
    }
}
