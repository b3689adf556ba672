/*
 * Start names this village spot and sets its position to (800, 800, 0).
 */
using UnityEngine;

public class Free_map1_spot16 : spot
{
    public override void Start()
    {
        spotname = "Free_map1_spot16";
        type = "village";
        Coordinate.x = 800;
        Coordinate.y = 800;
        Coordinate.z = 0;
    }
}
