/*
 * Sets this village spot's name and its map coordinate (800, 500, 0) on Start.
 */
using UnityEngine;
using Mirror;
public class tspot2 : spot
{
    public override void Start()
    {
        spotname = "tspot2";
        type = "village";
        Coordinate.x = 800;
        Coordinate.y = 500;
        Coordinate.z = 0;
    }
}
