/*
 * Start sets this spot's name, its type "village" and coordinate (900, 600, 0).
 */
using UnityEngine;

public class Free_map3_spot23 : spot
{
    public override void Start()
    {
        spotname = "Free_map3_spot23";
        type = "village";
        Coordinate.x = 900;
        Coordinate.y = 600;
        Coordinate.z = 0;
    }

}
