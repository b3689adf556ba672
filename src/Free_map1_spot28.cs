/*
 * Start names this village spot and sets its position to (1000, 600, 0).
 */
using UnityEngine;

public class Free_map1_spot28 : spot
{
    public override void Start()
    {
        spotname = "Free_map1_spot28";
        type = "village";
        Coordinate.x = 1000;
        Coordinate.y = 600;
        Coordinate.z = 0;
    }
}
