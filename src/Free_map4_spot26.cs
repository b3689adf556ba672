/*
 * Start sets this spot's name, its type "village" and coordinate (1250, 0, 0).
 */
using UnityEngine;

public class Free_map4_spot26 : spot
{
    public override void Start()
    {

        spotname = "Free_map4_spot26";
        type = "village";
        Coordinate.x = 1250;
        Coordinate.y = 0;
        Coordinate.z = 0;
    }

}
