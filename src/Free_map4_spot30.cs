/*
 * Start sets this spot's name, its type "village" and coordinate (1450, -100, 0).
 */
using UnityEngine;

public class Free_map4_spot30 : spot
{
    public override void Start()
    {

        spotname = "Free_map4_spot30";
        type = "village";
        Coordinate.x = 1450;
        Coordinate.y = -100;
        Coordinate.z = 0;
    }

}
