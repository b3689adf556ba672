/*
 * Sets player 2's starting village's name and position (260, 180, 0).
 */
using UnityEngine;

public class Free_map5_spot12a : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot12a"; type = "village";
        Coordinate.x = 260; Coordinate.y = 180; Coordinate.z = 0;
    }
}
