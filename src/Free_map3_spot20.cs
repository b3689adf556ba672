/*
 * Start sets this spot's name, its type "village" and coordinate (800, 400, 0).
 */
using UnityEngine;

public class Free_map3_spot20 : spot
{
    public override void Start()
    {
        spotname = "Free_map3_spot20";
        type = "village";
        Coordinate.x = 800;
        Coordinate.y = 400;
        Coordinate.z = 0;
    }

}
