/*
 * Start sets this spot's name, its type "Horse" and coordinate (1300, 400, 0).
 */
using UnityEngine;

public class Free_map3_spot45 : spot
{
    public override void Start()
    {
        spotname = "Free_map3_spot45";
        type = "Horse";
        Coordinate.x = 1300;
        Coordinate.y = 400;
        Coordinate.z = 0;

    }

}
