/*
 * Start sets this spot's name, its type "village" and coordinate (750, 400, 0).
 */
using UnityEngine;

public class Free_map4_spot13 : spot
{
    public override void Start()
    {

        spotname = "Free_map4_spot13";
        type = "village";
        Coordinate.x = 750;
        Coordinate.y = 400;
        Coordinate.z = 0;
    }
}
