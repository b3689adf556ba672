/*
 * Start sets this spot's name, its type "village" and coordinate (1350, 400, 0).
 */
using UnityEngine;

public class Free_map4_spot19 : spot
{
    public override void Start()
    {

        spotname = "Free_map4_spot19";
        type = "village";
        Coordinate.x = 1350;
        Coordinate.y = 400;
        Coordinate.z = 0;
    }

}
