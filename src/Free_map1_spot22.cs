/*
 * Start names this village spot and sets its position to (900, 700, 0).
 */
using UnityEngine;

public class Free_map1_spot22 : spot
{
    public override void Start()
    {
        spotname = "Free_map1_spot22";
        type = "village";
        Coordinate.x = 900;
        Coordinate.y = 700;
        Coordinate.z = 0;
    }
}
