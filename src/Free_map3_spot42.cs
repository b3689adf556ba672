/*
 * Start sets this spot's name, its type "village" and coordinate (1300, 700, 0).
 */
using UnityEngine;

public class Free_map3_spot42 : spot
{
    public override void Start()
    {
        spotname = "Free_map3_spot42";
        type = "village";
        Coordinate.x = 1300;
        Coordinate.y = 700;
        Coordinate.z = 0;
    }

}
