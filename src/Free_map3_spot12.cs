/*
 * Start sets this spot's name, its type "village" and coordinate (700, 700, 0).
 */
using UnityEngine;

public class Free_map3_spot12 : spot
{
    public override void Start()
    {
        spotname = "Free_map3_spot12";
        type = "village";
        Coordinate.x = 700;
        Coordinate.y = 700;
        Coordinate.z = 0;
    }

}
