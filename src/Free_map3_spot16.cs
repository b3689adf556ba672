/*
 * Start sets this spot's name, its type "village" and coordinate (800, 800, 0).
 */
using UnityEngine;

public class Free_map3_spot16 : spot
{
    public override void Start()
    {
        spotname = "Free_map3_spot16";
        type = "village";
        Coordinate.x = 800;
        Coordinate.y = 800;
        Coordinate.z = 0;
    }

}
