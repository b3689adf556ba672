/*
 * Start sets this spot's name, its type "village" and coordinate (700, 600, 0).
 */
using UnityEngine;

public class Free_map3_spot13 : spot
{
    public override void Start()
    {
        spotname = "Free_map3_spot13";
        type = "village";
        Coordinate.x = 700;
        Coordinate.y = 600;
        Coordinate.z = 0;
    }

}
