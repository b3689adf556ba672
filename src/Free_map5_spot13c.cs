/*
 * Sets spot name, "village" type and position (860, 780, 0).
 */
using UnityEngine;

public class Free_map5_spot13c : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot13c"; type = "village";
        Coordinate.x = 860; Coordinate.y = 780; Coordinate.z = 0;
    }
}
