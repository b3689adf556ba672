/*
 * Sets spot name, "village" type and position (750, 100, 0).
 */
using UnityEngine;

public class Free_map4_spot42 : spot
{
    public override void Start()
    {
        spotname = "Free_map4_spot42"; type = "village";
        Coordinate.x = 750; Coordinate.y = 100; Coordinate.z = 0;
    }
}
