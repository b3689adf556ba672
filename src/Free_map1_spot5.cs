/*
 * Start names this village spot and sets its position to (500, 400, 0).
 */
using UnityEngine;

public class Free_map1_spot5 : spot
{
    public override void Start()
    {
        spotname = "Free_map1_spot5";
        type = "village";
        Coordinate.x = 500;
        Coordinate.y = 400;
        Coordinate.z = 0;
    }
}
