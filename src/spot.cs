/*
 * Serializable spot record holding a name, a type, a position and a linked show box.
 */
using UnityEngine;
[System.Serializable]
public class spot {
    public string spotname;
    public string type;
    public Vector3 Coordinate;
    public show showSpotbox;

    public virtual void Start() {

    }
}
