/*
 * Start sets this spot's name, its type "village" and coordinate (1000, 800, 0).
 */
using UnityEngine;

public class Free_map3_spot26 : spot
{
    public override void Start()
    {
        spotname = "Free_map3_spot26";
        type = "village";
        Coordinate.x = 1000;
        Coordinate.y = 800;
        Coordinate.z = 0;
    }

}
