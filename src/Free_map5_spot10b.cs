/*
 * Sets spot name, "village" type and position (1560, 280, 0).
 */
using UnityEngine;

public class Free_map5_spot10b : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot10b"; type = "village";
        Coordinate.x = 1560; Coordinate.y = 280; Coordinate.z = 0;
    }
}
