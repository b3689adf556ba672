/*
 * Start sets this spot's name, its type "village" and coordinate (550, 100, 0).
 */
using UnityEngine;

public class Free_map4_spot40 : spot
{
    public override void Start()
    {
        spotname = "Free_map4_spot40";
        type = "village";
        Coordinate.x = 550;
        Coordinate.y = 100;
        Coordinate.z = 0;
    }
}
