/*
 * Start names this village spot and sets its position to (1300, 400, 0).
 */
using UnityEngine;

public class Free_map1_spot45 : spot
{
    public override void Start()
    {
        spotname = "Free_map1_spot45";
        type = "village";
        Coordinate.x = 1300;
        Coordinate.y = 400;
        Coordinate.z = 0;
    }
}
