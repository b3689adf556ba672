/*
 * Start sets this spot's name, its type "village" and coordinate (1100, 800, 0).
 */
using UnityEngine;

public class Free_map3_spot31 : spot
{
    public override void Start()
    {
        spotname = "Free_map3_spot31";
        type = "village";
        Coordinate.x = 1100;
        Coordinate.y = 800;
        Coordinate.z = 0;
    }

}
