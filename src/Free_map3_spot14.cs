/*
 * Start sets this spot's name, its type "village" and coordinate (700, 500, 0).
 */
using UnityEngine;

public class Free_map3_spot14 : spot
{
    public override void Start()
    {
        spotname = "Free_map3_spot14";
        type = "village";
        Coordinate.x = 700;
        Coordinate.y = 500;
        Coordinate.z = 0;
    }

}
