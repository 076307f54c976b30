// Stand-in for Steam, which is not rebuilt: the local user is a fixed ID, and the lobby-join
// callback is raised by a call of its own instead of by the Steam client.
using System;
using ProtoBuf;

namespace Impeller
{
    [ProtoContract]
    public struct SteamID
    {
        /// <summary>
        /// The local user.
        /// </summary>
        public static readonly SteamID CurrentPlayer = new SteamID(1);

        [ProtoMember(1)]
        public UInt64 Value;

        public SteamID(UInt64 value)
        {
            Value = value;
        }
    }

    public sealed class SteamLobby
    {
        public readonly SteamID ID;

        public SteamLobby(SteamID id)
        {
            ID = id;
        }
    }

    public enum P2PSessionError
    {
    }

    public static class Steam
    {
        /// <summary>
        /// The game-lobby-join-requested callback: the lobby, then the friend who is in it.
        /// </summary>
        public static event Action<SteamID, SteamID> GameLobbyJoinRequested;

        /// <summary>
        /// What Steam does when the local user accepts an invite or joins a friend's game.
        /// </summary>
        public static void RequestGameLobbyJoin(SteamID lobby, SteamID friend)
        {
            var callback = GameLobbyJoinRequested;
            if (callback != null)
            {
                callback(lobby, friend);
            }
        }
    }
}
