/*
 * Start sets this spot's name, its type "village" and coordinate (1150, -100, 0).
 */
using UnityEngine;

public class Free_map4_spot28 : spot
{
    public override void Start()
    {
        spotname = "Free_map4_spot28";
        type = "village";
        Coordinate.x = 1150;
        Coordinate.y = -100;
        Coordinate.z = 0;
    }

}
