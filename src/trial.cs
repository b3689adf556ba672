using UnityEngine;
using UnityEngine.UI;
public class trial : MonoBehaviour
{
    public Toggle Toggle;
    void Start()
    {
        // Outside the trial, the toggle is switched off and made interactable. In the trial, the
        // Inspector state of the toggle is left as it is.
        if (!Version_judgment.trial)
        {
			Toggle.isOn=false;
            Toggle.interactable = true;
		}
	}

    // Update is called once per frame
    void Update()
    {
      
    }
}
