/*
 * Start sets this spot's name, its type "village" and coordinate (1300, 800, 0).
 */
using UnityEngine;

public class Free_map3_spot41 : spot
{
    public override void Start()
    {
        spotname = "Free_map3_spot41";
        type = "village";
        Coordinate.x = 1300;
        Coordinate.y = 800;
        Coordinate.z = 0;
    }

}
