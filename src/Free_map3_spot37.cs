/*
 * Start sets this spot's name, its type "village" and coordinate (1200, 700, 0).
 */
using UnityEngine;

public class Free_map3_spot37 : spot
{
    public override void Start()
    {
        spotname = "Free_map3_spot37";
        type = "village";
        Coordinate.x = 1200;
        Coordinate.y = 700;
        Coordinate.z = 0;
    }

}
