/*
 * Start sets this spot's name, its type "village" and coordinate (600, 500, 0).
 */
using UnityEngine;

public class Free_map3_spot9 : spot
{
    public override void Start()
    {
        spotname = "Free_map3_spot9";
        type = "village";
        Coordinate.x = 600;
        Coordinate.y = 500;
        Coordinate.z = 0;
    }

}
