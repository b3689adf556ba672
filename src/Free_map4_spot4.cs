/*
 * Start sets this spot's name, its type "village" and coordinate (850, 900, 0).
 */
using UnityEngine;

public class Free_map4_spot4 : spot
{
    public override void Start()
    {
        spotname = "Free_map4_spot4";
        type = "village";
        Coordinate.x = 850;
        Coordinate.y = 900;
        Coordinate.z = 0;
    }
}
