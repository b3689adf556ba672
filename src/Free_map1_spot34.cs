/*
 * Start names this village spot and sets its position to (1100, 500, 0).
 */
using UnityEngine;

public class Free_map1_spot34 : spot
{
    public override void Start()
    {
        spotname = "Free_map1_spot34";
        type = "village";
        Coordinate.x = 1100;
        Coordinate.y = 500;
        Coordinate.z = 0;
    }
}
