/*
 * Start sets this spot's name, its type "village" and coordinate (950, 800, 0).
 */
using UnityEngine;

public class Free_map4_spot8 : spot
{
    public override void Start()
    {
        spotname = "Free_map4_spot8";
        type = "village";
        Coordinate.x = 950;
        Coordinate.y = 800;
        Coordinate.z = 0;
    }

}
