/*
 * Start sets this spot's name, its type "village" and coordinate (450, 200, 0).
 */
using UnityEngine;

public class Free_map4_spot38 : spot
{
    public override void Start()
    {
        spotname = "Free_map4_spot38";
        type = "village";
        Coordinate.x = 450;
        Coordinate.y = 200;
        Coordinate.z = 0;
    }
}
