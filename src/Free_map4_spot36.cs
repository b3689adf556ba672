/*
 * Start sets this spot's name, its type "village" and coordinate (450, 0, 0).
 */
using UnityEngine;

public class Free_map4_spot36 : spot
{
    public override void Start()
    {
        spotname = "Free_map4_spot36";
        type = "village";
        Coordinate.x = 450;
        Coordinate.y = 0;
        Coordinate.z = 0;
    }
}
