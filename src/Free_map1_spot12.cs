/*
 * Start names this village spot and sets its position to (700, 700, 0).
 */
using UnityEngine;

public class Free_map1_spot12 : spot
{
    public override void Start()
    {
        spotname = "Free_map1_spot12";
        type = "village";
        Coordinate.x = 700;
        Coordinate.y = 700;
        Coordinate.z = 0;
    }
}
