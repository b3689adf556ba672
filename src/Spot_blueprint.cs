/*
 * Networked base for map layouts. blueprint() looks up the show component, the camera,
 * NetworkManager2 and map_server, so it must run before any member that uses them. Subclasses
 * override the virtual setup and end hooks; the base versions only log a failure message.
 */
using Mirror;
using System.Collections.Generic;
using UnityEngine;
public class Spot_blueprint : NetworkBehaviour {
    public GameObject Canvas;
    public show show;
    public byte power;
    public spot spot;
    public int Spot_number;
    public int Number_arrays;
    public GameObject Main_Camera;
    public NetworkManager2 NetworkManager;
    public List<Territory_script> Allspot = new List<Territory_script>();
    public map_server map_server;
    public void blueprint() {
        show = Canvas.GetComponent<show>();
        Main_Camera = GameObject.Find("Main Camera");
        NetworkManager = GameObject.Find("Mirror").GetComponent<NetworkManager2>();
        map_server = GameObject.Find("server").GetComponent<map_server>();
    }
    public virtual void map_blueprint() {
        Debug.Log("失敗した");
    }
    public virtual void Array_setting(Territory_script Territory_script2) {
        Debug.Log("失敗した");
    }

    public virtual void ai_home_base_decision() {
        Debug.Log("失敗した");
    }

    /// <summary>
    /// Calls Change_headquarters on every spot in Allspot in list order; an empty list does
    /// nothing.
    /// </summary>
    public void Headquarters_change_process() {        
            for (int l = 0; Allspot.Count != l; l++) {
                Allspot[l].Change_headquarters();
            }
    }
    /// <summary>
    /// The base version clears map_server.Initial_setting_stop, so an override that skips
    /// base.Start3 leaves that flag unchanged.
    /// </summary>
    public virtual void Start3() {
        map_server.Initial_setting_stop = false;
    }
    public virtual void Start2() {

    }
    public virtual void End1() {
        Debug.Log("失敗した");
    }
    public virtual void End2() {
        Debug.Log("失敗した");
    }
}
