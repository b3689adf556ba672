/*
 * Start sets this spot's name, its type "village" and coordinate (1200, 400, 0).
 */
using UnityEngine;

public class Free_map3_spot40 : spot
{
    public override void Start()
    {
        spotname = "Free_map3_spot40";
        type = "village";
        Coordinate.x = 1200;
        Coordinate.y = 400;
        Coordinate.z = 0;
    }
}
