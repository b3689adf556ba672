/*
 * Sets this village spot's name and its fixed map coordinate (860, 580, 0) on Start.
 */
using UnityEngine;
using Mirror;
public class Free_map5_spot19c : spot
{
    public override void Start()
    {
        spotname = "Free_map5_spot19c";
        type = "village";
        Coordinate.x = 860;
        Coordinate.y = 580;
        Coordinate.z = 0;
    }
}
