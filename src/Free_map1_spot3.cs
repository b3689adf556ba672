/*
 * Start names this village spot and sets its position to (500, 600, 0).
 */
using UnityEngine;

public class Free_map1_spot3 : spot
{
    public override void Start()
    {
        spotname = "Free_map1_spot3";
        type = "village";
        Coordinate.x = 500;
        Coordinate.y = 600;
        Coordinate.z = 0;
    }
}
