/*
 * Start sets this spot's name, its type "village" and coordinate (1300, 500, 0).
 */
using UnityEngine;

public class Free_map3_spot44 : spot
{
    public override void Start()
    {
        spotname = "Free_map3_spot44";
        type = "village";
        Coordinate.x = 1300;
        Coordinate.y = 500;
        Coordinate.z = 0;
    }

}
