/*
 * Moves the choice object 300 units each time button is called, along a direction picked by a
 * byte.
 */
using UnityEngine;
using UnityEngine.UI;
using Mirror;
public class Camera_movement : MonoBehaviour
{
    public GameObject choice;
    public byte direction;
    public void button()
    {
        // 1 is up, 2 down, 3 right and 4 left; any other value, such as the default 0, moves
        // nothing.
        if (direction == 1)
        {
            choice.transform.position = choice.transform.position + new Vector3(0, 300, 0);
        }
        else if (direction == 2)
        {
            choice.transform.position = choice.transform.position + new Vector3(0, -300, 0);
        }
        else if (direction == 4)
        {
            choice.transform.position = choice.transform.position + new Vector3(-300, 0, 0);
        }
        else if (direction == 3)
        {
            choice.transform.position = choice.transform.position + new Vector3(300, 0, 0);
        }
    }
}
