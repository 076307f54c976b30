// Stand-in for the game's lobby host (the server), which is not rebuilt: it welcomes each client,
// echoes chat back to its sender, and goes on until a battle message tells it the player left.
using System;

namespace Pressurizer
{
    public sealed class LobbyHost : IServerChannel
    {
        private Int32 playersEntered;
        private Boolean playerLeft;

        public void Entered(ClientProxy client)
        {
            playersEntered++;
            client.Send(new LobbyClientMessage.WelcomeToLobby() { YourPlayerID = playersEntered, YouAreHost = true });
            client.Send(new LobbyClientMessage.AddOrDescribePlayer() { PlayerID = playersEntered, PlayerInfo = new LobbyPlayerInfo() });
        }

        public void Receive(ClientProxy client, LobbyServerMessage message)
        {
            var chat = message as LobbyServerMessage.SendChatMessage;
            if (chat != null)
            {
                client.Send(new LobbyClientMessage.ReceiveChatMessage() { Sender = client.Player, Message = chat.Message, Target = chat.Target });
            }

            var nested = message as LobbyServerMessage.NestedBattleServerMessage;
            if (nested != null && nested.BattleServerMessage is BattleServerMessage.Left)
            {
                playerLeft = true;
            }
        }

        public ChannelOperation Update(Single seconds)
        {
            return playerLeft ? ChannelOperation.Terminate : ChannelOperation.Continue;
        }
    }
}
