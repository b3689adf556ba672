// Stand-in for Mirror: a plain single-process host mode. The host's server and client are this
// process; there is no transport, so a client that tries to reach a host fails to connect. The
// attributes are plain markers: in one process a call runs where it is made, as in host mode.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Mirror
{
    [AttributeUsage(AttributeTargets.Field)] public class SyncVarAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.Method)] public class CommandAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.Method)] public class ClientRpcAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.Method)] public class ServerAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.Method)] public class ServerCallbackAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.Method)] public class ClientAttribute : Attribute { }

    public class NetworkConnection { }

    public class NetworkIdentity : MonoBehaviour
    {
        public bool isLocalPlayer { get; internal set; }
        public bool hasAuthority { get; internal set; }
        public bool spawned { get; internal set; }
    }

    public class NetworkBehaviour : MonoBehaviour
    {
        public bool isServer { get { return NetworkServer.active; } }
        public bool isLocalPlayer { get { return GetComponent<NetworkIdentity>()?.isLocalPlayer == true; } }
        public bool hasAuthority { get { return GetComponent<NetworkIdentity>()?.hasAuthority == true; } }
    }

    public static class NetworkServer
    {
        public static bool active { get; internal set; }
        public static void Spawn(GameObject obj)
        {
            NetworkIdentity identity = obj.GetComponent<NetworkIdentity>();
            if (identity != null) identity.spawned = true;
        }
    }

    public static class NetworkClient
    {
        public static bool active { get; internal set; }
        public static bool ready { get; internal set; }
        public static void Ready() { ready = active; }
        // The host's player is spawned at the end of the frame, after any scene load that is
        // pending, so that it lands in the scene that the code loaded in the same frame.
        public static void AddPlayer()
        {
            if (!active) return;
            NetworkManager.singleton.playerPending = true;
            Engine.frameEnded -= Spawn_player;
            Engine.frameEnded += Spawn_player;
        }
        static void Spawn_player()
        {
            Engine.frameEnded -= Spawn_player;
            NetworkManager manager = NetworkManager.singleton;
            if (manager == null || !active || !manager.playerPending || manager.playerPrefab == null) return;
            manager.playerPending = false;
            manager.player = UnityEngine.Object.Instantiate(manager.playerPrefab, new Vector3(), Quaternion.identity);
            NetworkIdentity identity = manager.player.GetComponent<NetworkIdentity>();
            identity.isLocalPlayer = true;
            identity.hasAuthority = true;
            NetworkServer.Spawn(manager.player);
        }
    }

    public class NetworkManager : MonoBehaviour
    {
        public static NetworkManager singleton { get; private set; }
        public string networkAddress = "localhost";
        public bool autoCreatePlayer = true;
        public GameObject playerPrefab;
        public string onlineScene = "";
        public bool clientLoadedScene;
        internal bool playerPending;
        internal GameObject player;
        string changingTo;
        readonly NetworkConnection connection = new NetworkConnection();

        // One manager at a time, kept across scene loads; a later one destroys its own object.
        public virtual void Awake()
        {
            if (singleton != null && singleton != this)
            {
                Destroy(gameObject);
                return;
            }
            singleton = this;
            DontDestroyOnLoad(gameObject);
        }

        // The manager's object going away shuts its server and client down with it.
        public virtual void OnDestroy()
        {
            if (singleton != this) return;
            NetworkServer.active = NetworkClient.active = NetworkClient.ready = false;
            SceneManager.sceneLoaded -= Change_finished;
        }

        public void StartHost()
        {
            NetworkServer.active = NetworkClient.active = true;
            singleton = this;
            if (!string.IsNullOrEmpty(onlineScene) && onlineScene != SceneManager.GetActiveScene().name)
                ServerChangeScene(onlineScene);
            OnServerConnect(connection);
            OnClientConnect(connection);
        }

        // There is no transport to reach networkAddress with, so the connection fails.
        public void StartClient()
        {
            NetworkClient.active = true;
            Debug.LogWarning(networkAddress + " に接続できませんでした");
            StopClient();
        }

        public void StopHost()
        {
            if (!NetworkServer.active && !NetworkClient.active) return;
            StopClient();
            StopServer();
            OnStopHost();
        }

        public void StopServer()
        {
            if (!NetworkServer.active) return;
            NetworkServer.active = false;
            OnServerDisconnect(connection);
            StopClient();
        }

        public void StopClient()
        {
            if (!NetworkClient.active) return;
            NetworkClient.active = NetworkClient.ready = false;
            playerPending = false;
            Destroy(player);
            OnClientDisconnect(connection);
        }

        // Loads the scene once, however often it is asked before the load; then the client is
        // made ready and, with autoCreatePlayer, its player is added again.
        public void ServerChangeScene(string newSceneName)
        {
            if (changingTo == newSceneName) return;
            changingTo = newSceneName;
            clientLoadedScene = true;
            SceneManager.LoadScene(newSceneName);
            SceneManager.sceneLoaded -= Change_finished;
            SceneManager.sceneLoaded += Change_finished;
        }

        void Change_finished(Scene scene, LoadSceneMode mode)
        {
            SceneManager.sceneLoaded -= Change_finished;
            changingTo = null;
            clientLoadedScene = false;
            if (!NetworkClient.active) return;
            if (!NetworkClient.ready) NetworkClient.Ready();
            if (autoCreatePlayer) NetworkClient.AddPlayer();
        }

        public virtual void OnServerConnect(NetworkConnection conn) { }
        public virtual void OnServerDisconnect(NetworkConnection conn) { }
        public virtual void OnClientConnect(NetworkConnection conn)
        {
            if (!NetworkClient.ready) NetworkClient.Ready();
            if (autoCreatePlayer) NetworkClient.AddPlayer();
        }
        public virtual void OnClientDisconnect(NetworkConnection conn) { StopClient(); }
        public virtual void OnStopHost() { }
    }
}
