/*
 * Start sets this spot's name, its type "Fortress" and coordinate (950, 900, 0).
 */
using UnityEngine;

public class Free_map4_spot5 : spot
{
    public override void Start()
    {
        spotname = "Free_map4_spot5";
        type = "Fortress";
        Coordinate.x = 950;
        Coordinate.y = 900;
        Coordinate.z = 0;
    }

}
