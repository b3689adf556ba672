using UnityEngine;
using UnityEngine.UI;
using Mirror;
public class Nob : MonoBehaviour
{
    public GameObject DummyObject;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// Hides the parent panel off screen at (-100,-100), moves it under DummyObject, and then
    /// resets the main script.
    /// </summary>
    public void button()
    {
        transform.parent.gameObject.transform.position = new Vector3(-100, -100, 0);
        transform.parent.gameObject.transform.SetParent(DummyObject.transform);
        GameObject.Find("Main Camera").GetComponent<main_sourc_script>().reset();
    }

}
