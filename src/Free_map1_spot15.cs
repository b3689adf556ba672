/*
 * Start names this village spot and sets its position to (700, 400, 0).
 */
using UnityEngine;

public class Free_map1_spot15 : spot
{
    public override void Start()
    {
        spotname = "Free_map1_spot15";
        type = "village";
        Coordinate.x = 700;
        Coordinate.y = 400;
        Coordinate.z = 0;
    }
}
