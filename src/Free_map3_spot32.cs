/*
 * Start sets this spot's name, its type "village" and coordinate (1100, 700, 0).
 */
using UnityEngine;

public class Free_map3_spot32 : spot
{
    public override void Start()
    {
        spotname = "Free_map3_spot32";
        type = "village";
        Coordinate.x = 1100;
        Coordinate.y = 700;
        Coordinate.z = 0;
    }

}
