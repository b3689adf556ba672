/*
 * Start names this village spot and sets its position to (800, 500, 0).
 */
using UnityEngine;

public class Free_map1_spot19 : spot
{
    public override void Start()
    {
        spotname = "Free_map1_spot19";
        type = "village";
        Coordinate.x = 800;
        Coordinate.y = 500;
        Coordinate.z = 0;
    }
}
