/*
 * Start sets this spot's name, its type "village" and coordinate (700, 800, 0).
 */
using UnityEngine;

public class Free_map3_spot11 : spot
{
    public override void Start()
    {
        spotname = "Free_map3_spot11";
        type = "village";
        Coordinate.x = 700;
        Coordinate.y = 800;
        Coordinate.z = 0;
    }

}
