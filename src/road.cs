/*
 * Networked road that reparents itself under Canvas2 on client start and again whenever the server
 * invokes Client.
 */
using Mirror;
using UnityEngine;
public class road : NetworkBehaviour
{
    [Client]
    void Start() {
        this.gameObject.transform.SetParent(GameObject.Find("Canvas2").transform);
    }
    [ClientRpc]
    public void Client() {
        this.gameObject.transform.SetParent(GameObject.Find("Canvas2").transform);
    }
}
