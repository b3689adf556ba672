/*
 * Sets spot name, "village" type and position (1260, 180, 0).
 */
using UnityEngine;

public class Free_map5_spot17b : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot17b"; type = "village";
        Coordinate.x = 1260; Coordinate.y = 180; Coordinate.z = 0;
    }
}
