/*
 * Start sets this spot's name, its type "village" and coordinate (500, 700, 0).
 */
using UnityEngine;

public class Free_map3_spot2 : spot
{
    public override void Start()
    {
        spotname = "Free_map3_spot2";
        type = "village";
        Coordinate.x = 500;
        Coordinate.y = 700;
        Coordinate.z = 0;

    }
}
