/*
 * Start names this village spot and sets its position to (700, 500, 0).
 */
using UnityEngine;

public class Free_map1_spot14 : spot
{
    public override void Start()
    {
        spotname = "Free_map1_spot14";
        type = "village";
        Coordinate.x = 700;
        Coordinate.y = 500;
        Coordinate.z = 0;
    }
}
