/*
 * Start names this village spot and sets its position to (500, 700, 0).
 */
using UnityEngine;

public class Free_map1_spot2 : spot
{
    public override void Start()
    {
        spotname = "Free_map1_spot2";
        type = "village";
        Coordinate.x = 500;
        Coordinate.y = 700;
        Coordinate.z = 0;
    }
}
