/*
 * Start sets this spot's name, its type "village" and coordinate (900, 500, 0).
 */
using UnityEngine;

public class Free_map3_spot24 : spot
{
    public override void Start()
    {
        spotname = "Free_map3_spot24";
        type = "village";
        Coordinate.x = 900;
        Coordinate.y = 500;
        Coordinate.z = 0;
    }

}
