/*
 * Start sets this spot's name, its type "village" and coordinate (750, -100, 0).
 */
using UnityEngine;

public class Free_map4_spot34 : spot
{
    public override void Start()
    {


        spotname = "Free_map4_spot34";
        type = "village";

        Coordinate.x = 750;
        Coordinate.y = -100;
        Coordinate.z = 0;
    }

}
