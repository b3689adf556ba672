/*
 * Start names this village spot and sets its position to (1300, 600, 0).
 */
using UnityEngine;

public class Free_map1_spot43 : spot
{
    public override void Start()
    {
        spotname = "Free_map1_spot43";
        type = "village";
        Coordinate.x = 1300;
        Coordinate.y = 600;
        Coordinate.z = 0;
    }
}
