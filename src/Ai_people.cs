/*
 * Keeps the number of AI-controlled player slots in the room in step with a dropdown's value by
 * filling or emptying the four Player_board slots one at a time. Each added AI marks its board as
 * occupied and AI, and writes the AI label into the board's Text child and into the matching
 * synced name on Enter_the_room. Removal undoes the same steps. Only the host can use the
 * dropdown, since Start locks it on every other instance.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Ai_people : MonoBehaviour
{
    /// <summary>
    /// How many AI players this component has placed so far. ChangeColor moves it one step for each
    /// slot it fills or clears and compares it with the dropdown value.
    /// </summary>
    public int dropdownA;
    public Dropdown Dropdown;
    NetworkManager2 NetworkManager;
    public Player_board Player_board1;
    public Button ButtonPlayer_board1;
    public Player_board Player_board2;
    public Button ButtonPlayer_board2;
    public Player_board Player_board3;
    public Button ButtonPlayer_board3;
    public Player_board Player_board4;
    public Button ButtonPlayer_board4;
    Enter_the_room Enter_the_room;
    // Start is called before the first frame update
    void Start()
    {
        
        // Both lookups go by scene object name, so objects named "Mirror" and "Main Camera"
        // carrying these components must exist when Start runs.
        NetworkManager = GameObject.Find("Mirror").GetComponent<NetworkManager2>();
        Enter_the_room = GameObject.Find("Main Camera").GetComponent<Enter_the_room>();
        // Only the host may choose the AI count, so the dropdown is locked wherever
        // NetworkManager2.host is not true.
        if (NetworkManager.host != true)
        {
            Dropdown.interactable = false;
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// Walks dropdownA toward Dropdown.value one slot per pass. While the dropdown asks for more AI
    /// players it fills the lowest-numbered free board, and while it asks for fewer it clears the
    /// highest-numbered AI board. When no slot can change, the dropdown is set back to the count
    /// actually reached.
    /// </summary>
    public void ChangeColor()
    {
        while (dropdownA != Dropdown.value)
        {
            Debug.Log(dropdownA);
            Debug.Log(Dropdown.value);
            if (dropdownA < Dropdown.value)
            {
                // Boards already held by a human or an AI are skipped, so an AI player goes into
                // the first board, checking 1 through 4, whose Operation_player is false.
                if (Player_board1.Operation_player != true)
                {
                    Player_board1.Operation_player = true;
                    Player_board1.Ai = true;
                    GameObject.Find("Player board1").transform.Find("Text1").GetComponent<Text>().text = "AIプレイヤー";
                    Enter_the_room.playername1 = "AIプレイヤー";
                    Debug.Log("一番が追加された");
                }
                else if (Player_board2.Operation_player != true)
                {
                    Player_board2.Operation_player = true;
                    Player_board2.Ai = true;
                    GameObject.Find("Player board2").transform.Find("Text2").GetComponent<Text>().text = "AIプレイヤー";
                    Enter_the_room.playername2 = "AIプレイヤー";
                    Debug.Log("二番が追加された");
                }
                else if (Player_board3.Operation_player != true)
                {
                    Player_board3.Operation_player = true;
                    Player_board3.Ai = true;
                    GameObject.Find("Player board3").transform.Find("Text3").GetComponent<Text>().text = "AIプレイヤー";
                    Enter_the_room.playername3 = "AIプレイヤー";
                    Debug.Log("三番が追加された");
                }
                else if (Player_board4.Operation_player != true)
                {
                    Player_board4.Operation_player = true;
                    Player_board4.Ai = true;
                    GameObject.Find("Player board4").transform.Find("Text4").GetComponent<Text>().text = "AIプレイヤー";
                    Enter_the_room.playername4 = "AIプレイヤー";
                    Debug.Log("四番が追加された");
                }
                else
                {
                    Debug.Log("追加するスペースがない");
                    // All four boards are occupied. Leaving the loop here keeps it from spinning
                    // forever, and dropdownA stays at the count placed so far.
                    break;
                }
                dropdownA++;
            }
            else
            {
                // Removal checks Ai rather than Operation_player, starting at board 4, so boards
                // held by humans are never cleared and the highest-numbered AI slots go first.
                // When no AI board is left, the loop ends the same way as when adding finds no
                // space.
                if (Player_board4.Ai == true)
                {
                    Player_board4.Operation_player = false;
                    Player_board4.Ai = false;
                    GameObject.Find("Player board4").transform.Find("Text4").GetComponent<Text>().text = "プレイヤー無し";
                    Enter_the_room.playername4 = "プレイヤー無し";
                    Debug.Log("四番が削除された");
                }
                else if (Player_board3.Ai == true)
                {
                    Player_board3.Operation_player = false;
                    Player_board3.Ai = false;
                    GameObject.Find("Player board3").transform.Find("Text3").GetComponent<Text>().text = "プレイヤー無し";
                    Enter_the_room.playername3 = "プレイヤー無し";
                    Debug.Log("三番が削除された");
                }
                else if (Player_board2.Ai == true)
                {
                    Player_board2.Operation_player = false;
                    Player_board2.Ai = false;
                    GameObject.Find("Player board2").transform.Find("Text2").GetComponent<Text>().text = "プレイヤー無し";
                    Enter_the_room.playername2 = "プレイヤー無し";
                    Debug.Log("二番が削除された");
                }
                else if (Player_board1.Ai == true)
                {
                    Player_board1.Operation_player = false;
                    Player_board1.Ai = false;
                    GameObject.Find("Player board1").transform.Find("Text1").GetComponent<Text>().text = "プレイヤー無し";
                    Enter_the_room.playername1 = "プレイヤー無し";
                    Debug.Log("一番が削除された");
                }
                else
                {
                    Debug.Log("削除する物がない");
                    break;
                }
                dropdownA--;
            }
        }
        // Example: boards 1 and 2 hold humans, dropdownA is 0 and the dropdown shows 3. Boards 3
        // and 4 get AI players and dropdownA reaches 2. The next pass finds no space, so the
        // dropdown is set back to 2.
        if(dropdownA != Dropdown.value)
        {
            Dropdown.value = dropdownA;
        }
    }
}
