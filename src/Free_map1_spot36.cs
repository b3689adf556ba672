/*
 * Start names this village spot and sets its position to (1200, 800, 0).
 */
using UnityEngine;

public class Free_map1_spot36 : spot
{
    public override void Start()
    {
        spotname = "Free_map1_spot36";
        type = "village";
        Coordinate.x = 1200;
        Coordinate.y = 800;
        Coordinate.z = 0;
    }
}
