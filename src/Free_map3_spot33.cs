/*
 * Start sets this spot's name, its type "village" and coordinate (1100, 600, 0).
 */
using UnityEngine;

public class Free_map3_spot33 : spot
{
    public override void Start()
    {
        spotname = "Free_map3_spot33";
        type = "village";
        Coordinate.x = 1100;
        Coordinate.y = 600;
        Coordinate.z = 0;
    }

}
