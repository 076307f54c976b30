/*
 * The client's side of a lobby: the caller runs Update each frame with its client channel and
 * party state, then calls HandleNextMessage until it returns false to drain what arrived, and
 * writes to the host with Send.
 */
using System;
using System.Collections.Generic;
using Impeller;

namespace Pressurizer
{
    /// <summary>
    /// The client's side of a lobby connection, online or offline.
    /// </summary>
    public interface IServerProxy
    {
        Boolean IsConnected();

        Boolean IsRecordingVoice { get; set; }

        IEnumerable<SteamID> Members { get; }

        SteamID GetLobbyHost();

        Maybe<P2PSessionError> GetP2PSessionError();

        SendVoiceTo GetPlayerVoiceStatus(SteamID player);

        void Update(Double seconds, IClientChannel client, PartyState partyState);

        Boolean HandleNextMessage(Action<LobbyClientMessage> handleMessage);

        void Send(LobbyServerMessage message);

        void Leave();

        Maybe<SteamLobby> GetSteamLobby();
    }

    public enum SendVoiceTo
    {
        Nobody,
    }
}
