/*
 * Sets this village spot's name and its map coordinate (1200, 600, 0) on Start.
 */
using UnityEngine;
using Mirror;
public class tspot3 : spot
{
    public override void Start()
    {
        spotname = "tspot3";
        type = "village";
        Coordinate.x = 1200;
        Coordinate.y = 600;
        Coordinate.z = 0;
    }
}
