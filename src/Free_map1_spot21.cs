/*
 * Start names this village spot and sets its position to (900, 800, 0).
 */
using UnityEngine;

public class Free_map1_spot21 : spot
{
    public override void Start()
    {
        spotname = "Free_map1_spot21";
        type = "village";
        Coordinate.x = 900;
        Coordinate.y = 800;
        Coordinate.z = 0;
    }
}
