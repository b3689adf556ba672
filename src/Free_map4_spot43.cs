/*
 * Sets spot name, "Horse" type and position (750, 200, 0).
 */
using UnityEngine;

public class Free_map4_spot43 : spot
{
    public override void Start()
    {
        spotname = "Free_map4_spot43"; type = "Horse";
        Coordinate.x = 750; Coordinate.y = 200; Coordinate.z = 0;
    }
}
