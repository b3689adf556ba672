/*
 * Start sets this spot's name, its type "village" and coordinate (450, 400, 0).
 */
using UnityEngine;

public class Free_map4_spot10 : spot
{
    public override void Start()
    {
        spotname = "Free_map4_spot10";
        type = "village";
        Coordinate.x = 450;
        Coordinate.y = 400;
        Coordinate.z = 0;
    }

}
