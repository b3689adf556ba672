/*
 * Start sets this spot's name, its type "village" and coordinate (450, 300, 0).
 */
using UnityEngine;

public class Free_map4_spot39 : spot
{
    public override void Start()
    {
        spotname = "Free_map4_spot39";
        type = "village";
        Coordinate.x = 450;
        Coordinate.y = 300;
        Coordinate.z = 0;
    }
}
