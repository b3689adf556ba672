/*
 * Start names this village spot and sets its position to (700, 800, 0).
 */
using UnityEngine;

public class Free_map1_spot11 : spot
{
    public override void Start()
    {
        spotname = "Free_map1_spot11";
        type = "village";
        Coordinate.x = 700;
        Coordinate.y = 800;
        Coordinate.z = 0;
    }
}
