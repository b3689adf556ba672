/*
 * Sets this village spot's name and its map coordinate (1200, 500, 0) on Start.
 */
using UnityEngine;
using Mirror;
public class tspot4 : spot
{
    public override void Start()
    {
        spotname = "tspot4";
        type = "village";
        Coordinate.x = 1200;
        Coordinate.y = 500;
        Coordinate.z = 0;
    }
}
