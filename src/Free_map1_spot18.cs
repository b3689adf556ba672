/*
 * Start names this village spot and sets its position to (800, 600, 0).
 */
using UnityEngine;

public class Free_map1_spot18 : spot
{
    public override void Start()
    {
        spotname = "Free_map1_spot18";
        type = "village";
        Coordinate.x = 800;
        Coordinate.y = 600;
        Coordinate.z = 0;
    }
}
