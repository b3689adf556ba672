/*
 * Start sets this spot's name, its type "village" and coordinate (1000, 500, 0).
 */
using UnityEngine;

public class Free_map3_spot29 : spot
{
    public override void Start()
    {
        spotname = "Free_map3_spot29";
        type = "village";
        Coordinate.x = 1000;
        Coordinate.y = 500;
        Coordinate.z = 0;
    }

}
