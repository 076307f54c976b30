using System;
using System.Collections.Generic;

namespace Pressurizer
{
    /// <summary>
    /// The lobby's players by player ID, as the messages on their way to the client describe them.
    /// </summary>
    public sealed class PartyState
    {
        public readonly Dictionary<Int32, LobbyPlayerInfo> Players = new Dictionary<Int32, LobbyPlayerInfo>();

        public void SniffMessage(LobbyClientMessage message)
        {
            var added = message as LobbyClientMessage.AddOrDescribePlayer;
            if (added != null)
            {
                Players[added.PlayerID] = added.PlayerInfo;
            }

            var removed = message as LobbyClientMessage.RemovePlayer;
            if (removed != null)
            {
                Players.Remove(removed.PlayerID);
            }
        }
    }
}
