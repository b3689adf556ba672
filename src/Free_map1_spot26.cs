/*
 * Start names this village spot and sets its position to (1000, 800, 0).
 */
using UnityEngine;

public class Free_map1_spot26 : spot
{
    public override void Start()
    {
        spotname = "Free_map1_spot26";
        type = "village";
        Coordinate.x = 1000;
        Coordinate.y = 800;
        Coordinate.z = 0;
    }
}
