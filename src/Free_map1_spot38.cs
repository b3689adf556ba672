/*
 * Start names this village spot and sets its position to (1200, 600, 0).
 */
using UnityEngine;

public class Free_map1_spot38 : spot
{
    public override void Start()
    {
        spotname = "Free_map1_spot38";
        type = "village";
        Coordinate.x = 1200;
        Coordinate.y = 600;
        Coordinate.z = 0;
    }
}
