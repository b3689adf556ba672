/*
 * Start sets this spot's name, its type "village" and coordinate (850, -100, 0).
 */
using UnityEngine;

public class Free_map4_spot33 : spot
{
    public override void Start()
    {
        spotname = "Free_map4_spot33";
        type = "village";
        Coordinate.x = 850;
        Coordinate.y = -100;
        Coordinate.z = 0;
    }

}
