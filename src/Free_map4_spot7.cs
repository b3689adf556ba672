/*
 * Start sets this spot's name, its type "village" and coordinate (850, 800, 0).
 */
using UnityEngine;

public class Free_map4_spot7 : spot
{
    public override void Start()
    {
        spotname = "Free_map4_spot7";
        type = "village";
        Coordinate.x = 850;
        Coordinate.y = 800;
        Coordinate.z = 0;
    }

}
