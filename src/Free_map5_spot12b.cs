/*
 * Sets player 3's starting village's name and position (1660, 180, 0).
 */
using UnityEngine;

public class Free_map5_spot12b : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot12b"; type = "village";
        Coordinate.x = 1660; Coordinate.y = 180; Coordinate.z = 0;
    }
}
