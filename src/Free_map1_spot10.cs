/*
 * Start names this village spot and sets its position to (600, 400, 0).
 */
using UnityEngine;

public class Free_map1_spot10 : spot
{
    public override void Start()
    {
        spotname = "Free_map1_spot10";
        type = "village";
        Coordinate.x = 600;
        Coordinate.y = 400;
        Coordinate.z = 0;
    }
}
