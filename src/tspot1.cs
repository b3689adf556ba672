/*
 * Sets this village spot's name and its map coordinate (800, 600, 0) on Start.
 */
using UnityEngine;
using Mirror;
public class tspot1 : spot
{
    public override void Start()
    {
        spotname = "tspot1";
        type = "village";
        Coordinate.x = 800;
        Coordinate.y = 600;
        Coordinate.z = 0;
    }
}
