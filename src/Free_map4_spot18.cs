/*
 * Start sets this spot's name, its type "village" and coordinate (1250, 400, 0).
 */
using UnityEngine;

public class Free_map4_spot18 : spot
{
    public override void Start()
    {
        spotname = "Free_map4_spot18";
        type = "village";
        Coordinate.x = 1250;
        Coordinate.y = 400;
        Coordinate.z = 0;
    }

}
