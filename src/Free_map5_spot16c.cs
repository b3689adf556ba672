/*
 * Sets this village spot's name and its fixed map coordinate (660, 680, 0) on Start.
 */
using UnityEngine;
using Mirror;
public class Free_map5_spot16c : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot16c";
        type = "village";
        Coordinate.x = 660;
        Coordinate.y = 680;
        Coordinate.z = 0;
    }
}
