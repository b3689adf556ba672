/*
 * Start sets this spot's name, its type "village" and coordinate (600, 800, 0).
 */
using UnityEngine;

public class Free_map3_spot6 : spot
{
    public override void Start()
    {
        spotname = "Free_map3_spot6";
        type = "village";
        Coordinate.x = 600;
        Coordinate.y = 800;
        Coordinate.z = 0;
    }

}
