/*
 * Start sets this spot's name, its type "village" and coordinate (500, 500, 0).
 */
using UnityEngine;

public class Free_map3_spot4 : spot
{
    public override void Start()
    {
        spotname = "Free_map3_spot4";
        type = "village";
        Coordinate.x = 500;
        Coordinate.y = 500;
        Coordinate.z = 0;
    }

}
