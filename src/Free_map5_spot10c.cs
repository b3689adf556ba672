/*
 * Sets player 1's starting village's name and position (960, 880, 0).
 */
using UnityEngine;

public class Free_map5_spot10c : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot10c"; type = "village";
        Coordinate.x = 960; Coordinate.y = 880; Coordinate.z = 0;
    }
}
