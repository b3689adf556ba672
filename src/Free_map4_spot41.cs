/*
 * Sets spot name, "village" type and position (650, 100, 0).
 */
using UnityEngine;

public class Free_map4_spot41 : spot
{
    public override void Start()
    {
        spotname = "Free_map4_spot41"; type = "village";
        Coordinate.x = 650; Coordinate.y = 100; Coordinate.z = 0;
    }
}
