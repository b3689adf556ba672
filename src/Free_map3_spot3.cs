/*
 * Start sets this spot's name, its type "village" and coordinate (500, 600, 0).
 */
using UnityEngine;

public class Free_map3_spot3 : spot
{
    public override void Start()
    {
        spotname = "Free_map3_spot3";
        type = "village";
        Coordinate.x = 500;
        Coordinate.y = 600;
        Coordinate.z = 0;

    }
}
