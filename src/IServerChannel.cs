using System;
using Impeller;

namespace Pressurizer
{
    /// <summary>
    /// The game's lobby host, as a server proxy talks to it.
    /// </summary>
    public interface IServerChannel
    {
        void Entered(ClientProxy client);

        void Receive(ClientProxy client, LobbyServerMessage message);

        ChannelOperation Update(Single seconds);
    }

    public enum ChannelOperation
    {
        Continue,
        Terminate,
    }

    /// <summary>
    /// The host's handle on one client: whose it is, and the way to send it a message.
    /// </summary>
    public sealed class ClientProxy
    {
        public readonly SteamID Player;
        private readonly Action<LobbyClientMessage> send;

        public ClientProxy(SteamID player, Action<LobbyClientMessage> send)
        {
            this.Player = player;
            this.send = send;
        }

        public void Send(LobbyClientMessage message)
        {
            send(message);
        }
    }
}
