/*
 * Runs a server-side replenishment cycle for four players. While the game has started and is in
 * progress, the server counts timer down every frame. When it reaches zero, the server
 * recalculates every player, processes headquarters changes, adds 5, 10 or 20 seconds by
 * Round_time, and replenishes each qualifying player's headquarters territory. The timer is a
 * SyncVar, so clients only display it.
 */
using UnityEngine;
using UnityEngine.UI;
using Mirror;
public class Replenishment_count : NetworkBehaviour//補充を作ることにより
{
    public main_sourc_script main_sourc_script;//親であるシーンは事前に配置されているものである
    public player player1;
    public player player2;
    public player player3;
    public player player4;
    [SyncVar]
    float timer;//プレイヤーのタイマー※人によって時間が違うのはおかしいのでsyncvarが必要
    public map_server map_server;

    // Start is called before the first frame update
    void Start()
    {
        timer = 3;

    }

    // Update is called once per frame
    void Update()
    {
        if (isServer) //プレイヤーを展開するところはサーバーで、配置はアクティブなので
        {
            if (map_server.Game_Start && main_sourc_script.Game_in_progress)//ここをサーバーがやればクライアントからの処理はいらないから人によって時間が違う問題が解決できる
            {
                timer = timer - Time.deltaTime;
                if (timer<=0)
                {
                    player1.Recalculation();
                    player2.Recalculation();
                    player3.Recalculation();
                    player4.Recalculation();
                    map_server.Spot_blueprint.Headquarters_change_process();
                    if(main_sourc_script.Round_time == 0)//毎ラウンドの時間は変化する
                    {
                        // The time is added to the current timer, which may be negative, so any
                        // overshoot carries over. At -0.02 with Round_time 1, the next wait is
                        // 9.98 seconds. A Round_time outside 0 to 2 adds nothing, so the whole
                        // cycle then repeats every frame.
                        timer = timer+5;
                    }else if(main_sourc_script.Round_time == 1)
                    {
                        timer = timer + 10;

                    } else if(main_sourc_script.Round_time == 2)
                    {
                        timer = timer + 20;
                    }
                    // A player is replenished only with Existence set and a non-null Headquarters,
                    // while Recalculation above runs for all four players regardless.
                    if (player1.Existence)
                    {
                        if (player1.Headquarters != null)
                        {
                            Debug.Log("実行された");
                            player1.Headquarters.GetComponent<Territory_script>().Replenishment(player1);

                        }
                       
                    }
                    if (player2.Existence)
                    {
                        if (player2.Headquarters != null)
                        {
                            player2.Headquarters.GetComponent<Territory_script>().Replenishment(player2);

                        }
                    }
                    if (player3.Existence)
                    {
                        if (player3.Headquarters != null)
                        {
                            player3.Headquarters.GetComponent<Territory_script>().Replenishment(player3);

                        }

                    }
                    if (player4.Existence)
                    {
                        if (player4.Headquarters != null)
                        {
                            player4.Headquarters.GetComponent<Territory_script>().Replenishment(player4);

                        }
                    }

                }
                // On the server the label is refreshed only while the countdown runs, whereas
                // clients refresh it every frame from the synced value.
                GameObject.Find("Replenishment timer").GetComponent<Text>().text = timer.ToString();
            }
        }
        else//クライアントは表示する必要性がある
        {
            GameObject.Find("Replenishment timer").GetComponent<Text>().text = timer.ToString();
        }
    }
}
