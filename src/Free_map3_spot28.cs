/*
 * Start sets this spot's name, its type "village" and coordinate (1000, 600, 0).
 */
using UnityEngine;
public class Free_map3_spot28 : spot
{
    public override void Start()
    {
        spotname = "Free_map3_spot28";
        type = "village";
        Coordinate.x = 1000;
        Coordinate.y = 600;
        Coordinate.z = 0;
    }
}
