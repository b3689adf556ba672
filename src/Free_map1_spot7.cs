/*
 * Start names this village spot and sets its position to (600, 700, 0).
 */
using UnityEngine;

public class Free_map1_spot7 : spot
{
    public override void Start()
    {
        spotname = "Free_map1_spot7";
        type = "village";
        Coordinate.x = 600;
        Coordinate.y = 700;
        Coordinate.z = 0;
    }
}
