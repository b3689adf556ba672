/*
 * Start names this village spot and sets its position to (600, 800, 0).
 */
using UnityEngine;

public class Free_map1_spot6 : spot
{
    public override void Start()
    {
        spotname = "Free_map1_spot6";
        type = "village";
        Coordinate.x = 600;
        Coordinate.y = 800;
        Coordinate.z = 0;
    }
}
