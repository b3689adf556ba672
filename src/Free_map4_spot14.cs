/*
 * Start sets this spot's name, its type "village" and coordinate (850, 400, 0).
 */
using UnityEngine;

public class Free_map4_spot14 : spot
{
    public override void Start()
    {

        spotname = "Free_map4_spot14";
        type = "village";
        Coordinate.x = 850;
        Coordinate.y = 400;
        Coordinate.z = 0;
    }

}
