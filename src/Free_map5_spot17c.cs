/*
 * Sets this village spot's name and its fixed map coordinate (660, 580, 0) on Start.
 */
using UnityEngine;
using Mirror;
public class Free_map5_spot17c : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot17c";
        type = "village";
        Coordinate.x = 660;
        Coordinate.y = 580;
        Coordinate.z = 0;
    }
}
