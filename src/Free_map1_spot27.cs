/*
 * Start names this village spot and sets its position to (1000, 700, 0).
 */
using UnityEngine;

public class Free_map1_spot27 : spot
{
    public override void Start()
    {
        spotname = "Free_map1_spot27";
        type = "village";
        Coordinate.x = 1000;
        Coordinate.y = 700;
        Coordinate.z = 0;
    }
}
