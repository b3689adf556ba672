/*
 * Sets the central "Fortress" spot's name and position (960, 480, 0).
 */
using UnityEngine;

public class Free_map5_spot1 : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot1"; type = "Fortress";
        Coordinate.x = 960; Coordinate.y = 480; Coordinate.z = 0;
    }
}
