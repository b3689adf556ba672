/*
 * Holds one player's networked game state, including ID, territory and troop counts, headquarters
 * and its priority score, which Mirror keeps in sync. On the server, Initial_base_decision claims
 * a random unowned village as the starting base. Change_headquarters first rescores the current
 * base with Recalculation and then keeps whichever base scores higher. Every frame, Update checks
 * whether a player with no territories and no sorties is out once the game has started.
 * SceneLoaded, in free mode, claims the first player board nobody controls yet.
 */
using UnityEngine;
using Mirror;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Linq;

//操作している人の概念、
public class player : NetworkBehaviour
{
    //変数====================================================================================================
	//サーバとデータをやり取りし、ユーザン名を送る
	[SyncVar] public byte playerID = 1;
	//プレイヤが人が操作または管理AIが管理するかの判定(初めに必ず人が選択しできる陣営は一人のみ誰が何人操作するかは変更可能)
	[SyncVar] public bool ai;
	//プレイヤーの拠点
	[SyncVar] public GameObject Headquarters;
	//プレイヤーの拠点優先順位数値
	[SyncVar] public int Priority_value;
	//決められたプレイヤ操作権限所得者のみがアクセスし絶対的な命令を下す権限を得る
	[SyncVar] private Player_board Player_board;
	//総所轄領地数現状貴方が有する領地の数
	[SyncVar] public int Total_number_of_territories;
	//村の総数
	[SyncVar] public int Village;
	//要塞の総数
	[SyncVar] public int Fortress;
	//騎兵の総数
	[SyncVar] public int Horse;
	//兵力総数
	[SyncVar] public int Soldier = 5;
	//出撃数総数
	[SyncVar] public int Total_number_sorties;
	//存在するかしないかの判定旗が支配領地なくなったら消えるゲームオーバーになるとすべてのplayerで証明消失したときそのプレイヤーが負けたことになる
	[SyncVar] public bool Existence;
	//プレイヤーオブジェクトが最後に支配拠点としたオブジェクトを格納する
	[SyncVar] private Territory_script Territory_script;

	//サーバとデータをやり取りし、uuidmap保存ディレクトリとマッチング
	[SyncVar] private string map_address;
	//オブジェクトがNetworkserverが呼び出しても生成されるオブジェというシステム上の必要性　サーバ側で動いているプレイヤーの生成されたオブジェクト　り
	[SyncVar] public player myself;
	//Clientがたのオブジェクトごとにmainscript呼び出している。
	[SyncVar] public main_sourc_script main_sourc_script;

	//サーバとデータをやり取りする変数４つだけここでcontrollerが受け取る
	[SyncVar] public bool player1;
	[SyncVar] public bool player2;
	[SyncVar] public bool player3;
	[SyncVar] public bool player4;
	//遊び用自分にも目印つけられるようにした
	public GameObject flag;
	//サーバとデータをやり取りする関係
	NetworkManager2 NetworkManager;

	/// <summary>
	/// Shared with the server-side map script: Game_Start gates the elimination check,
	/// Map_generation gates base selection, and Remaining_forces counts surviving players.
	/// </summary>
	map_server map_server;
    //=======================================================================================================

    // Start is called before the first frame update
    void Start()
    {
		// All three lookups depend on scene objects with exactly these names; GetComponent on a
		// missing object throws, so later calls would fail.
		main_sourc_script = GameObject.Find("Main Camera").GetComponent<main_sourc_script>();

		//オブジェ参照
		NetworkManager = GameObject.Find("Mirror").GetComponent<NetworkManager2>();
		map_server = GameObject.Find("server").GetComponent<map_server>();
	}

    // Update is called once per frame
    void Update()
    {
		// Setting Existence to false inside the branch makes the condition false on later frames,
		// so each eliminated player lowers Remaining_forces only once.
		if(map_server.Game_Start == true && Existence == true && Total_number_of_territories <= 0 && Total_number_sorties <= 0)
		{
			//残基数の減少
			map_server.Remaining_forces--;
			Existence = false;
			// As a ClientRpc, this removes the flag on the clients rather than only where Update
			// ran.
			Flag_destruction();
		}
	}

	[Mirror.ClientRpc]
	public void Flag_destruction()
	{
		Destroy(flag);
	}

	/// <summary>
	/// Boards are tried in order 1 to 4, and only the first free one is taken; if all four are
	/// controlled, Player_board and playerID stay as they were (playerID defaults to 1).
	/// </summary>
	void SceneLoaded(Scene nextScene, LoadSceneMode mode)
	{
		//フリーモードが選択された場合だけ使う。
		if (SceneManager.GetActiveScene().name == "Free_mode")
		{
			//まだ誰も操作していないプレイヤーボードを自分の操作用に取得する
			if (GameObject.Find("Player board1").GetComponent<Player_board>().Operation_player == false)
			{
				Player_board = GameObject.Find("Player board1").GetComponent<Player_board>();
				Player_board.Operation_player = true;
				playerID = Player_board.Absolute_number;
			}
			else if (GameObject.Find("Player board2").GetComponent<Player_board>().Operation_player == false)
			{
				Player_board = GameObject.Find("Player board2").GetComponent<Player_board>();
				Player_board.Operation_player = true;
				playerID = Player_board.Absolute_number;
			}
			else if (GameObject.Find("Player board3").GetComponent<Player_board>().Operation_player == false)
			{
				Player_board = GameObject.Find("Player board3").GetComponent<Player_board>();
				Player_board.Operation_player = true;
				playerID = Player_board.Absolute_number;
			}
			else if (GameObject.Find("Player board4").GetComponent<Player_board>().Operation_player == false)
			{
				Player_board = GameObject.Find("Player board4").GetComponent<Player_board>();
				Player_board.Operation_player = true;
				playerID = Player_board.Absolute_number;
			}
		}
	}

	/// <summary>
	/// ServerCallback makes this a silent no-op on clients, so ownership is only ever assigned by
	/// the server.
	/// </summary>
	[ServerCallback]
	public void Initial_base_decision(Spot_blueprint Spot_blueprint)
	{
		//初期地点をランダムで制定
		if (map_server.Map_generation == true)
		{
			// The loop only exits through the return below, so Allspot must contain at least one
			// unowned village or this never finishes.
			while (true)
			{
				//サバ側でプレイヤが操作する番号取得
				Territory_script = Spot_blueprint.Allspot[UnityEngine.Random.Range(0, Spot_blueprint.Allspot.Count)];
				Debug.Log(Territory_script + "が領地として提案された");
				if (Territory_script != null)
				{
					if (Territory_script.power == 0)
					{
						if(Territory_script.type == "village")
						{
							//サーバー側で処理
							Territory_script.power = playerID;
							Debug.Log(Territory_script + "が領地として制定された");

							//対象のオブジェのメソッド読み出し
							//基本領地は旗による支配領域がうりなので生成するときに旗の所属も貰って生成する
							Territory_script.Create(playerID);
							//これが拠点の登録場所
							Headquarters = Territory_script.myself;


							//ゲームオーバーの判定に使う所属領地数
							Total_number_of_territories = 1;
							//Gameoverの判定になる。0になると×になる
							Existence = true;
							Territory_script.Ai = true;
							Village = 1;
							Territory_script.playerComponent = myself;
							Territory_script.Flag_movement();

							Debug.Log("領地の制定に成功しました、プロセスを終了します");
							//処理を抜けて終了するかのじゃなかったら無限ループが発生して処理が途中で止まる。
							return;
						}
						Debug.Log("選択された領地は村ではありません");
						Debug.Log("領地の制定に失敗しました、再試行します");
						continue;
					}
					Debug.Log("選択された領地にはすでに保有者がいます");
					Debug.Log("領地の制定に失敗しました、再試行します");
					continue;
				}
				Debug.Log("この領地はまだ生成されていません");
				Debug.Log("領地の制定に失敗しました、再試行します");
			}
		}
	}

	//拠点がなければ提案された場所を拠点にし、あれば優先順位を比べて高い方を拠点にする
	public void Change_headquarters(GameObject spot, int Priority_value2)
	{
		// The comparison is strict, so on a tie the current headquarters is kept.
		if (Headquarters != null)
		{
			Debug.Log("優先順位" + Priority_value + "対" + Priority_value2);
			// This overwrites Priority_value with a fresh score for the current base, so the
			// comparison below never uses a stale value.
			Recalculation();
			if (Priority_value < Priority_value2)
			{
				Headquarters = spot;
				Priority_value = Priority_value2;
				spot.GetComponent<Territory_script>().Flag_movement();
			}
		}
		else
		{
			Headquarters = spot;
			Priority_value = Priority_value2;
			spot.GetComponent<Territory_script>().Flag_movement();
		}
	}

	//計算するのは拠点が落とされたとき新たな拠点の場所を探すときとどのspotも本拠地にできないとき
	//優先順位を計算し拠点の更新と書き直しを一か所だけに絞るための処理このクラス使うのはマジで最小限に絞る
	public void Recalculation()
	{
		
		// Without a live player and a base, Priority_value is left untouched.
		if (Existence == true && Headquarters != null)
		{
			//spot側に参照方法があるっぽいのでそっちからアクセス
			//一方的で良い開始地点
			Territory_script Territory_script = Headquarters.GetComponent<Territory_script>();
			//優先順位0は領地即自分拠点にはなれない
			Priority_value = 0;
			//領地0の陣地か村があったら＋１コンラッドがあったら＋１上下左右どこは変わらない＋５ぐらい
			
			//参照を探す
			if(Territory_script.Up!=null)
			{
				//情報を最新に更新
				Territory_script Up  = Territory_script.Up.GetComponent<Territory_script>();
				//何もなかったら領地拡大の優先度を上げる
				if (Up.power == 0)
				{
					Priority_value = Priority_value + 1;
				}
				//相手のを取るとき
				else if(Up.power != playerID)
				{
					// Any nonzero owner other than playerID counts as an enemy, so capturing is
					// weighted five times more than expanding into empty land.
					Priority_value = Priority_value + 5;
				}
			}
			if (Territory_script.down != null)
			{
				//情報を最新に更新
				Territory_script down  = Territory_script.down.GetComponent<Territory_script>();
				//何もなかったら領地拡大の優先度を上げる
				if (down.power == 0)
				{
					Priority_value = Priority_value + 1;
				}
				//相手のを取るとき
				else if (down.power != playerID)
				{
					Priority_value = Priority_value + 5;
				}
			}
			if (Territory_script.right != null)
			{
				//情報を最新に更新
				Territory_script right  = Territory_script.right.GetComponent<Territory_script>();
				//何もなかったら領地拡大の優先度を上げる
				if (right.power == 0)
				{
					Priority_value = Priority_value + 1;
				}
				//相手のを取るとき
				else if (right.power != playerID)
				{
					Priority_value = Priority_value + 5;
				}
			}
			if (Territory_script.left != null)
			{
				//情報を最新に更新
				Territory_script left  = Territory_script.left.GetComponent<Territory_script>();
				//何もなかったら領地拡大の優先度を上げる
				if (left.power == 0)
				{
					Priority_value = Priority_value + 1;
				}
				//相手のを取るとき
				else if (left.power != playerID)
				{
					Priority_value = Priority_value + 5;
				}
			}
		}
	}
}
