/*
 * Start names this village spot and sets its position to (500, 800, 0).
 */
using UnityEngine;

public class Free_map1_spot1 : spot
{
    
    public override void Start()
    {
        spotname = "Free_map1_spot1";
        type = "village";
        Coordinate.x = 500;
        Coordinate.y = 800;
        Coordinate.z = 0;
    }
}
