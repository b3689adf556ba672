/*
 * Start sets this spot's name, its type "village" and coordinate (800, 600, 0).
 */
using UnityEngine;

public class Free_map3_spot18 : spot
{
    public override void Start()
    {
        spotname = "Free_map3_spot18";
        type = "village";
        Coordinate.x = 800;
        Coordinate.y = 600;
        Coordinate.z = 0;
    }

}
