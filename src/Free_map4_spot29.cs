/*
 * Start sets this spot's name, its type "village" and coordinate (1350, -100, 0).
 */
using UnityEngine;

public class Free_map4_spot29 : spot
{
    public override void Start()
    {
        spotname = "Free_map4_spot29";
        type = "village";
        Coordinate.x = 1350;
        Coordinate.y = -100;
        Coordinate.z = 0;
    }

}
