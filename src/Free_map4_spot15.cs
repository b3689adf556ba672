/*
 * Start sets this spot's name, its type "village" and coordinate (950, 400, 0).
 */
using UnityEngine;

public class Free_map4_spot15 : spot
{
    public override void Start()
    {

        spotname = "Free_map4_spot15";
        type = "village";
        Coordinate.x = 950;
        Coordinate.y = 400;
        Coordinate.z = 0;
    }

}
