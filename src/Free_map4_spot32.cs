/*
 * Start sets this spot's name, its type "village" and coordinate (950, -100, 0).
 */
using UnityEngine;

public class Free_map4_spot32 : spot
{
    public override void Start()
    {
        spotname = "Free_map4_spot32";
        type = "village";
        Coordinate.x = 950;
        Coordinate.y = -100;
        Coordinate.z = 0;
    }

}
