/*
 * Start names this village spot and sets its position to (900, 500, 0).
 */
using UnityEngine;

public class Free_map1_spot24 : spot
{
    public override void Start()
    {
        spotname = "Free_map1_spot24";
        type = "village";
        Coordinate.x = 900;
        Coordinate.y = 500;
        Coordinate.z = 0;
    }
}
