/*
 * Start sets this spot's name, its type "village" and coordinate (850, 1000, 0).
 */
using UnityEngine;

public class Free_map4_spot1 : spot
{
    public override void Start()
    {
        spotname = "Free_map4_spot1";
        type = "village";
        Coordinate.x = 850;
        Coordinate.y = 1000;
        Coordinate.z = 0;
    }
}
