/*
 * Start sets this spot's name, its type "village" and coordinate (1150, 400, 0).
 */
using UnityEngine;

public class Free_map4_spot17 : spot
{
    public override void Start()
    {
        spotname = "Free_map4_spot17";
        type = "village";
        Coordinate.x = 1150;
        Coordinate.y = 400;
        Coordinate.z = 0;
    }

}
