/*
 * Start names this village spot and sets its position to (500, 500, 0).
 */
using UnityEngine;

public class Free_map1_spot4 : spot
{
    public override void Start()
    {
        spotname = "Free_map1_spot4";
        type = "village";
        Coordinate.x = 500;
        Coordinate.y = 500;
        Coordinate.z = 0;
    }
}
