/*
 * Start sets this spot's name, its type "village" and coordinate (1100, 400, 0).
 */
using UnityEngine;

public class Free_map3_spot35 : spot
{
    public override void Start()
    {
        spotname = "Free_map3_spot35";
        type = "village";
        Coordinate.x = 1100;
        Coordinate.y = 400;
        Coordinate.z = 0;
    }
}
