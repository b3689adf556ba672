/*
 * Start sets this spot's name, its type "village" and coordinate (1050, 1000, 0).
 */
using UnityEngine;

public class Free_map4_spot3 : spot
{
    public override void Start()
    {
        spotname = "Free_map4_spot3";
        type = "village";
        Coordinate.x = 1050;
        Coordinate.y = 1000;
        Coordinate.z = 0;
    }
}
