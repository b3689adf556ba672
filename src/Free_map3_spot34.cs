/*
 * Start sets this spot's name, its type "village" and coordinate (1100, 500, 0).
 */
using UnityEngine;

public class Free_map3_spot34 : spot
{
    public override void Start()
    {
        spotname = "Free_map3_spot34";
        type = "village";
        Coordinate.x = 1100;
        Coordinate.y = 500;
        Coordinate.z = 0;
    }

}
