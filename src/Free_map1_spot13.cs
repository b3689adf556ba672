/*
 * Start names this village spot and sets its position to (700, 600, 0).
 */
using UnityEngine;

public class Free_map1_spot13 : spot
{
    public override void Start()
    {
        spotname = "Free_map1_spot13";
        type = "village";
        Coordinate.x = 700;
        Coordinate.y = 600;
        Coordinate.z = 0;
    }
}
