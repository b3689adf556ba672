/*
 * Start sets this spot's name, its type "village" and coordinate (1200, 600, 0).
 */
using UnityEngine;

public class Free_map3_spot38 : spot
{
    public override void Start()
    {
        spotname = "Free_map3_spot38";
        type = "village";
        Coordinate.x = 1200;
        Coordinate.y = 600;
        Coordinate.z = 0;
    }

}
