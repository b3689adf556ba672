/*
 * Start sets this spot's name, its type "village" and coordinate (1050, 400, 0).
 */
using UnityEngine;

public class Free_map4_spot16 : spot
{
    public override void Start()
    {

        spotname = "Free_map4_spot16";
        type = "village";
        Coordinate.x = 1050;
        Coordinate.y = 400;
        Coordinate.z = 0;
    }

}
