/*
 * Start sets this spot's name, its type "village" and coordinate (900, 400, 0).
 */
using UnityEngine;

public class Free_map3_spot25 : spot
{
    public override void Start()
    {
        spotname = "Free_map3_spot25";
        type = "village";
        Coordinate.x = 900;
        Coordinate.y = 400;
        Coordinate.z = 0;
    }

}
