/*
 * Copies the selected zero-based index of Round_time_Dropdown into the static
 * main_sourc_script.Round_time whenever Dropdown_Mesot is invoked.
 */
using UnityEngine;
using UnityEngine.UI;
public class Round_time_Dropdown : MonoBehaviour {
    Dropdown Dropdown;
    void Start() {
        Dropdown = GameObject.Find("Round_time_Dropdown").GetComponent<Dropdown>();
    }
    void Update() {
    }
    public void Dropdown_Mesot() {
        main_sourc_script.Round_time = Dropdown.value;
    }
}
