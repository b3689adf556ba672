/*
 * Start sets this spot's name, its type "village" and coordinate (1150, 0, 0).
 */
using UnityEngine;

public class Free_map4_spot27 : spot
{
    public override void Start()
    {
        

        spotname = "Free_map4_spot27";
        type = "village";
        Coordinate.x = 1150;
        Coordinate.y = 0;
        Coordinate.z = 0;
    }

}
