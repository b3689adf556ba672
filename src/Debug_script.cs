/*
 * Empty Unity component whose Start and Update hooks do nothing.
 */
using UnityEngine;
public class Debug_script : MonoBehaviour {
    private void Start() {
    }
    private void Update() {
    }
}
