/*
 * Start names this village spot and sets its position to (900, 600, 0).
 */
using UnityEngine;

public class Free_map1_spot23 : spot
{
    public override void Start()
    {
        spotname = "Free_map1_spot23";
        type = "village";
        Coordinate.x = 900;
        Coordinate.y = 600;
        Coordinate.z = 0;
    }
}
