/*
 * Start sets this spot's name, its type "village" and coordinate (600, 600, 0).
 */
using UnityEngine;

public class Free_map3_spot8 : spot
{
    public override void Start()
    {
        spotname = "Free_map3_spot8";
        type = "village";
        Coordinate.x = 600;
        Coordinate.y = 600;
        Coordinate.z = 0;
    }

}
