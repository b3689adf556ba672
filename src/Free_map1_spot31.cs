/*
 * Start names this village spot and sets its position to (1100, 800, 0).
 */
using UnityEngine;

public class Free_map1_spot31 : spot
{
    public override void Start()
    {
        spotname = "Free_map1_spot31";
        type = "village";
        Coordinate.x = 1100;
        Coordinate.y = 800;
        Coordinate.z = 0;
    }
}
