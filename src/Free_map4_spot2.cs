/*
 * Start sets this spot's name, its type "village" and coordinate (950, 1000, 0).
 */
using UnityEngine;

public class Free_map4_spot2 : spot
{
    public override void Start()
    {
        spotname = "Free_map4_spot2";
        type = "village";
        Coordinate.x = 950;
        Coordinate.y = 1000;
        Coordinate.z = 0;
    }
}
