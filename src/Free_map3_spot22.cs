/*
 * Start sets this spot's name, its type "village" and coordinate (900, 700, 0).
 */
using UnityEngine;

public class Free_map3_spot22 : spot
{
    public override void Start()
    {
        spotname = "Free_map3_spot22";
        type = "village";
        Coordinate.x = 900;
        Coordinate.y = 700;
        Coordinate.z = 0;
    }

}
