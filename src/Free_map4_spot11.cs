/*
 * Start sets this spot's name, its type "village" and coordinate (550, 400, 0).
 */
using UnityEngine;

public class Free_map4_spot11 : spot
{
    public override void Start()
    {

        spotname = "Free_map4_spot11";
        type = "village";
        Coordinate.x = 550;
        Coordinate.y = 400;
        Coordinate.z = 0;
    }

}
