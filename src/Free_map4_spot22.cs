/*
 * Start sets this spot's name, its type "Horse" and coordinate (1450, 400, 0).
 */
using UnityEngine;

public class Free_map4_spot22 : spot
{
    public override void Start()
    {
        spotname = "Free_map4_spot22";
        type = "Horse";
        Coordinate.x = 1450;
        Coordinate.y = 400;
        Coordinate.z = 0;


    }

}
