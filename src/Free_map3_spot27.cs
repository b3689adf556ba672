/*
 * Start sets this spot's name, its type "village" and coordinate (1000, 700, 0).
 */
using UnityEngine;

public class Free_map3_spot27 : spot
{
    public override void Start()
    {
        spotname = "Free_map3_spot27";
        type = "village";
        Coordinate.x = 1000;
        Coordinate.y = 700;
        Coordinate.z = 0;
    }

}
