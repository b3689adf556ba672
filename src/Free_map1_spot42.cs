/*
 * Start names this village spot and sets its position to (1300, 700, 0).
 */
using UnityEngine;

public class Free_map1_spot42 : spot
{
    public override void Start()
    {
        spotname = "Free_map1_spot42";
        type = "village";
        Coordinate.x = 1300;
        Coordinate.y = 700;
        Coordinate.z = 0;
    }
}
