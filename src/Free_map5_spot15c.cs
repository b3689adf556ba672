/*
 * Sets this village spot's name and its fixed map coordinate (760, 680, 0) on Start.
 */
using UnityEngine;
using Mirror;
public class Free_map5_spot15c : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot15c";
        type = "village";
        Coordinate.x = 760;
        Coordinate.y = 680;
        Coordinate.z = 0;
    }
}
