/*
 * Start sets this spot's name, its type "village" and coordinate (1350, 300, 0).
 */
using UnityEngine;

public class Free_map4_spot20 : spot
{
    public override void Start()
    {
        spotname = "Free_map4_spot20";
        type = "village";
        Coordinate.x = 1350;
        Coordinate.y = 300;
        Coordinate.z = 0;
    }

}
