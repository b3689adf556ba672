/*
 * Start names this village spot and sets its position to (900, 400, 0).
 */
using UnityEngine;

public class Free_map1_spot25 : spot
{
    public override void Start()
    {
        spotname = "Free_map1_spot25";
        type = "village";
        Coordinate.x = 900;
        Coordinate.y = 400;
        Coordinate.z = 0;
    }
}
