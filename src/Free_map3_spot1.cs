/*
 * Start sets this spot's name, its type "Horse" and coordinate (500, 800, 0).
 */
using UnityEngine;

public class Free_map3_spot1 : spot
{
    public override void Start()
    {
        spotname = "Free_map3_spot1";
        type = "Horse";
        Coordinate.x = 500;
        Coordinate.y = 800;
        Coordinate.z = 0;

    }
}
