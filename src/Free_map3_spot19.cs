/*
 * Start sets this spot's name, its type "village" and coordinate (800, 500, 0).
 */
using UnityEngine;

public class Free_map3_spot19 : spot
{
    public override void Start()
    {
        spotname = "Free_map3_spot19";
        type = "village";
        Coordinate.x = 800;
        Coordinate.y = 500;
        Coordinate.z = 0;
    }

}
