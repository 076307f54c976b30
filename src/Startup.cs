using System;
using Impeller;
using UnityEngine;

namespace Pressurizer
{
    /// <summary>
    /// What the engine starts: it opens the single-player lobby, and every frame updates it and
    /// logs each message that has arrived.
    /// </summary>
    public sealed class Startup : MonoBehaviour, IClientChannel
    {
        private readonly PartyState partyState = new PartyState();
        private IServerProxy server;

        public void Start()
        {
            server = new OfflineServerProxy(new LobbyHost());
        }

        public void Update()
        {
            server.Update(Time.deltaTime, this, partyState);
            while (server.HandleNextMessage((message) => Debug.Log(message)))
            {
            }
        }

        public void HostLeft()
        {
            Debug.Log("The lobby host has left.");
        }

        public void LocalPlayerWantsToJoinLobby(SteamLobby lobby)
        {
            Debug.Log(String.Format("Asked to join lobby {0}.", lobby.ID.Value));
        }
    }
}
