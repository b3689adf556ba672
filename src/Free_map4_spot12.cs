/*
 * Start sets this spot's name, its type "village" and coordinate (650, 400, 0).
 */
using UnityEngine;

public class Free_map4_spot12 : spot
{
    public override void Start()
    {

        spotname = "Free_map4_spot12";
        type = "village";
        Coordinate.x = 650;
        Coordinate.y = 400;
        Coordinate.z = 0;
    }

}
