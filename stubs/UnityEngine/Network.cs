// Stand-in for Unity 4's legacy networking, in one process. This device is the server after
// InitializeServer, or a client after Connect to a host that another device lists. The other
// device is the host's (Peer*): it joins this server, leaves, or lists a game of its own on the
// in-memory master server. RPCs to All run here at once; RPCs to Others go to the other device,
// which has no scene here, so they end there.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public enum RPCMode { Server, Others, All, OthersBuffered, AllBuffered }

    public enum MasterServerEvent { RegistrationFailedGameType, RegistrationFailedGameName, RegistrationFailedNoServer, RegistrationSucceeded, HostListReceived }

    public enum NetworkDisconnection { LostConnection, Disconnected }

    public enum NetworkConnectionError { NoError, InvalidPassword, ConnectionFailed, TooManyConnectedPlayers, AlreadyConnectedToServer }

    public enum ConnectionTesterStatus
    {
        Error, Undetermined, PrivateIPNoNATPunchthrough, PrivateIPHasNATPunchThrough, PublicIPIsConnectable,
        PublicIPPortBlocked, PublicIPNoServerStarted, LimitedNATPunchthroughPortRestricted, LimitedNATPunchthroughSymmetric,
        NATpunchthroughFullCone, NATpunchthroughAddressRestrictedCone
    }

    public struct NetworkPlayer
    {
        internal int index;
        public override string ToString() { return index.ToString(); }
    }

    public class HostData
    {
        public string gameType;
        public string gameName;
        public bool passwordProtected;
        internal string password = string.Empty;
        internal bool elsewhere;
    }

    public class NetworkView : Behaviour
    {
        public bool isMine = true;

        public void RPC(string name, RPCMode mode, params object[] args)
        {
            if (mode == RPCMode.Others || mode == RPCMode.OthersBuffered || (mode == RPCMode.Server && Network.isServer == false && Network.isClient)) return;
            foreach (Component c in new List<Component>(gameObject.components))
            {
                MethodInfo m = Engine.FindMessage(c.GetType(), name);
                if (c is MonoBehaviour && m != null && m.GetCustomAttribute<RPC>() != null)
                {
                    try { m.Invoke(c, args); }
                    catch (TargetInvocationException e) { Engine.Log("exception " + e.InnerException.Message + " (in RPC " + name + ")"); }
                    return;
                }
            }
            Debug.LogError("RPC call failed because the function '" + name + "' does not exist in any script attached to '" + gameObject.name + "'");
        }
    }

    public static class Network
    {
        public static bool isServer { get; private set; }
        public static bool isClient { get; private set; }
        public static NetworkPlayer[] connections { get; private set; } = new NetworkPlayer[0];
        public static string incomingPassword = string.Empty;
        private static int connectionTests;

        internal static void Reset()
        {
            isServer = isClient = false;
            connections = new NetworkPlayer[0];
            incomingPassword = string.Empty;
            connectionTests = 0;
            MasterServer.Reset();
        }

        public static ConnectionTesterStatus TestConnection()
        {
            // No real test runs: the first call gives Undetermined and every later one
            // PublicIPIsConnectable, whatever the network, whereas Unity's answer comes from
            // probing it.
            return connectionTests++ == 0 ? ConnectionTesterStatus.Undetermined : ConnectionTesterStatus.PublicIPIsConnectable;
        }

        /// <summary>
        /// Shares the counter with TestConnection, so a call to either one moves both past
        /// Undetermined.
        /// </summary>
        public static ConnectionTesterStatus TestConnectionNAT() { return TestConnection(); }

        public static NetworkConnectionError InitializeServer(int connections, int listenPort, bool useNat)
        {
            // listenPort and connections only reach the log and useNat is ignored, whereas Unity
            // opens a real listening socket with them.
            isServer = true;
            Engine.Log("server started on port " + listenPort + " for " + connections + " connection(s)");
            Engine.After(0, () => Engine.Broadcast("OnServerInitialized", null));
            return NetworkConnectionError.NoError;
        }

        public static NetworkConnectionError Connect(HostData host) { return Connect(host, string.Empty); }

        public static NetworkConnectionError Connect(HostData host, string password)
        {
            Engine.Log("connecting to " + host.gameName);
            if (!host.elsewhere || host.password != (password ?? string.Empty))
            {
                NetworkConnectionError error = host.elsewhere ? NetworkConnectionError.InvalidPassword : NetworkConnectionError.ConnectionFailed;
                Engine.After(0, () => Engine.Broadcast("OnFailedToConnect", error));
                return NetworkConnectionError.NoError;
            }
            isClient = true;
            connections = new[] { new NetworkPlayer { index = 0 } };
            Engine.After(0, () => Engine.Broadcast("OnConnectedToServer", null));
            return NetworkConnectionError.NoError;
        }

        public static Object Instantiate(Object prefab, Vector3 position, Quaternion rotation, int group)
        {
            // group is dropped, and the copy exists only on this device, whereas Unity also
            // creates it on every connected peer.
            return Object.Instantiate(prefab, position, rotation);
        }

        public static void Destroy(GameObject go) { Object.Destroy(go); }

        /// <summary>
        /// Does nothing, since no RPC is ever buffered here; Unity removes the player's buffered
        /// RPCs.
        /// </summary>
        public static void RemoveRPCs(NetworkPlayer player) { }

        /// <summary>The other device's objects live on that device, so none are here to remove.</summary>
        public static void DestroyPlayerObjects(NetworkPlayer player) { }

        public static void Disconnect()
        {
            if (!isServer && !isClient) return;
            isServer = isClient = false;
            connections = new NetworkPlayer[0];
            Engine.Broadcast("OnDisconnectedFromServer", NetworkDisconnection.Disconnected);
        }

        /// <summary>The other device connects to this server.</summary>
        public static bool PeerJoin()
        {
            if (!isServer || connections.Length > 0) return false;
            var player = new NetworkPlayer { index = 1 };
            connections = new[] { player };
            Engine.Broadcast("OnPlayerConnected", player);
            return true;
        }

        /// <summary>The other device goes: a server loses its client, a client its server.</summary>
        public static bool PeerLeave()
        {
            if (connections.Length == 0) return false;
            NetworkPlayer player = connections[0];
            connections = new NetworkPlayer[0];
            if (isServer) Engine.Broadcast("OnPlayerDisconnected", player);
            else
            {
                isClient = false;
                Engine.Broadcast("OnDisconnectedFromServer", NetworkDisconnection.LostConnection);
            }
            return true;
        }
    }

    public static class MasterServer
    {
        private static readonly List<HostData> hosts = new List<HostData>();
        private static List<HostData> received = new List<HostData>();

        internal static void Reset() { hosts.Clear(); received.Clear(); }

        public static void RegisterHost(string gameType, string gameName)
        {
            // Sends no OnMasterServerEvent, whereas Unity answers with RegistrationSucceeded or a
            // failure. The entry is not marked elsewhere, so no host list ever includes it.
            var host = new HostData { gameType = gameType, gameName = gameName, passwordProtected = Network.incomingPassword != string.Empty };
            hosts.Add(host);
            Engine.Log("master server: registered " + gameName);
        }

        /// <summary>A game that another device hosts, listed under any game type.</summary>
        public static void PeerHost(string gameName, string password)
        {
            hosts.Add(new HostData { gameName = gameName, password = password ?? string.Empty, passwordProtected = !string.IsNullOrEmpty(password), elsewhere = true });
        }

        public static void ClearHostList() { received = new List<HostData>(); }

        public static void RequestHostList(string gameType)
        {
            Engine.After(Engine.FrameStep, () =>
            {
                received = hosts.FindAll(h => h.elsewhere && (h.gameType == null || h.gameType == gameType));
                Engine.Broadcast("OnMasterServerEvent", MasterServerEvent.HostListReceived);
            });
        }

        public static HostData[] PollHostList() { return received.ToArray(); }
    }
}

namespace UnityScript.Lang
{
    /// <summary>Stand-in for UnityScript's untyped Array.</summary>
    public class Array : System.Collections.ArrayList { }
}
