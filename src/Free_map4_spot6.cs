/*
 * Start sets this spot's name, its type "village" and coordinate (1050, 900, 0).
 */
using UnityEngine;

public class Free_map4_spot6 : spot
{
    public override void Start()
    {
        spotname = "Free_map4_spot6";
        type = "village";
        Coordinate.x = 1050;
        Coordinate.y = 900;
        Coordinate.z = 0;
    }

}
