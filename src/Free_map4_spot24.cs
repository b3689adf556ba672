/*
 * Start sets this spot's name, its type "village" and coordinate (1450, 0, 0).
 */
using UnityEngine;

public class Free_map4_spot24 : spot
{
    public override void Start()
    {

        spotname = "Free_map4_spot24";
        type = "village";
        Coordinate.x = 1450;
        Coordinate.y = 0;
        Coordinate.z = 0;
    }

}
