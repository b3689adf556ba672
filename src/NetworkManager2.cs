/*
 * Extends Mirror's NetworkManager with game settings that other scripts read, a count of server
 * connections, and disconnect handling that depends on the active scene. In the scene named map, a
 * lost client or a stopped host is restarted as host or client, following the host flag. In any
 * other scene the session is stopped, the Mirror object is destroyed and SampleScene is loaded.
 * OnClientConnect readies the client and adds its player only when no scene load has already done
 * so.
 */
using UnityEngine;
using Mirror;
using UnityEngine.SceneManagement;
public class NetworkManager2 : NetworkManager
{
    public bool player1a = true;//trueにするとサーバーになったプレイヤーを変更することができる。
    public bool player2a = true;
    public bool player3a = true;
    public bool player4a = true;
    public string map_address;
    public int Number_of_players;
    public byte Player = 0;
    public sbyte ID;
    public bool Victory_limit;
    public bool Fixed;//これがtrueだとLobbyに行けなくなり代わりに特定のプレイヤーを作成するようになる。親のマップスクリプト内でプレイヤーを作成した場合falseにすること
    public bool Multi;//複数Territory_scriptを展開できる。
    public bool trial;//アルファ版などファイアーウォールに不都合が生ずる場合trueにする
    public bool host;//サーバーがホストとして働くかどうか、開発時はfalse状態で実装しよう(セマフォ起動プレイヤーのみが作成するスクリプトとの相性が悪い
    public bool Free_mode;//レディ状態とかの処理不要
    public override void OnClientConnect(NetworkConnection conn)
    {
        if (!clientLoadedScene)
        {
            // Ready/AddPlayer is usually triggered by the scene load
            // if no additive scenes are being loaded. if we are loading
            // some additive scene then trigger it here instead.
            if (!NetworkClient.ready) NetworkClient.Ready();
            if (autoCreatePlayer)
            {
                NetworkClient.AddPlayer();
            }
        }
    }
    public override void OnServerConnect(NetworkConnection conn)
    {
        // Player rises on each server connection and falls on each disconnect, so it tracks the
        // clients connected right now, held in a byte.
        Player++;
    }
    public override void OnServerDisconnect(NetworkConnection conn)
    {
        Player--;
        // The base call runs after the decrement, so Mirror still does its usual cleanup for the
        // dropped connection.
        base.OnServerDisconnect(conn);
    }
    public void trial_Mesot()
    {
        trial = Version_judgment.trial;
    }
    public override void OnClientDisconnect(NetworkConnection conn)
    {

        if (SceneManager.GetActiveScene().name == "map")
        {
            Debug.Log("不正なマップでクライアントが切断されました");
            if (host)
            {
                StartHost();
            }
            else {
            StartClient();
            }
        }
        else
        {
            if (host)
            {
                StopHost();
            }
            else
            {
                StopClient();
            }
            // This manager sits on the Mirror object, as tutorialmap_event finds it there, so
            // destroying that object drops this instance and its settings before SampleScene
            // loads.
            Destroy(GameObject.Find("Mirror"));
            SceneManager.LoadScene("SampleScene");
        }
    }

    public override void OnStopHost()
    {
        // Uses the same scene split as OnClientDisconnect, but the host has already stopped, so
        // outside the map scene the host branch only has to leave the scene.
        if (SceneManager.GetActiveScene().name == "map")
        {
            Debug.Log("不正なマップでサーバーが終了しました");
            if (host)
            {
                StartHost();
            }
            else
            {
                StartClient();
            }
        }
        else
        {
            if (host)
            {
                // The host is already stopping here; StopHost would call this hook again.
            }
            else
            {
                StopClient();
            }
            Destroy(GameObject.Find("Mirror"));
            SceneManager.LoadScene("SampleScene");
        }
    }
}
