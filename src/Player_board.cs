using UnityEngine;
using Mirror;

public class Player_board : NetworkBehaviour//このプレイヤーが操作可能であるか
{
    [SyncVar]
    public bool Operation_player;
    public byte Absolute_number;//そのプレイヤーが何番目に作られたか
    public bool Ai;
    // Start is called before the first frame update
    void Start()
    {
          
    }
    

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Changes Operation_player; since it is a SyncVar, a change made on the server reaches
    /// clients.
    /// </summary>
    public void Operation_switching(bool operation)
    {
        Operation_player = operation;
    }
}
