/*
 * Start sets this spot's name, its type "village" and coordinate (1050, 800, 0).
 */
using UnityEngine;

public class Free_map4_spot9 : spot
{
    public override void Start()
    {
        spotname = "Free_map4_spot9";
        type = "village";
        Coordinate.x = 1050;
        Coordinate.y = 800;
        Coordinate.z = 0;
    }

}
