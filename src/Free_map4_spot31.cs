/*
 * Start sets this spot's name, its type "village" and coordinate (1050, -100, 0).
 */
using UnityEngine;

public class Free_map4_spot31 : spot
{
    public override void Start()
    {

        spotname = "Free_map4_spot31";
        type = "village";
        Coordinate.x = 1050;
        Coordinate.y = -100;
        Coordinate.z = 0;
    }

}
