/*
 * Start sets this spot's name, its type "village" and coordinate (600, 700, 0).
 */
using UnityEngine;

public class Free_map3_spot7 : spot
{
    public override void Start()
    {
        spotname = "Free_map3_spot7";
        type = "village";
        Coordinate.x = 600;
        Coordinate.y = 700;
        Coordinate.z = 0;
    }

}
