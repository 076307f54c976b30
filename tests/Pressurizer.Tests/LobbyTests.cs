/*
 * Tests an OfflineServerProxy over LobbyHost with a recording client: messages cross only on
 * updates, join requests and leaving reach the client, and Startup logs each message. xUnit makes
 * a fresh instance for each test, so every test gets a fresh proxy and host.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Impeller;
using Xunit;

namespace Pressurizer.Tests
{
    public class LobbyTests
    {
        /// <summary>
        /// Records the proxy's callbacks so a test can count HostLeft calls and see which lobbies
        /// the client was asked to join.
        /// </summary>
        private sealed class RecordingClient : IClientChannel
        {
            public Int32 HostLeftCount;
            public readonly List<SteamLobby> LobbiesToJoin = new List<SteamLobby>();

            public void HostLeft()
            {
                HostLeftCount++;
            }

            public void LocalPlayerWantsToJoinLobby(SteamLobby lobby)
            {
                LobbiesToJoin.Add(lobby);
            }
        }

        private readonly OfflineServerProxy proxy = new OfflineServerProxy(new LobbyHost());
        private readonly RecordingClient client = new RecordingClient();
        private readonly PartyState party = new PartyState();
        private readonly List<LobbyClientMessage> received = new List<LobbyClientMessage>();

        private void Update()
        {
            proxy.Update(0.1, client, party);
        }

        private void HandleAll()
        {
            while (proxy.HandleNextMessage(received.Add))
            {
            }
        }

        [Fact]
        public void TheHostsMessagesArriveOnTheNextUpdateAndJoinRequestsAndLeavingReachTheClient()
        {
            HandleAll();
            // Nothing arrives before the first update, not even the welcome that LobbyHost sends
            // when a client enters.
            Assert.Empty(received);

            Update();
            HandleAll();
            Assert.Equal(new[] { "WelcomeToLobby", "AddOrDescribePlayer" }, received.Select((message) => message.ToString()));
            var welcome = (LobbyClientMessage.WelcomeToLobby)received[0];
            Assert.True(welcome.YouAreHost);
            // The same update also fed the party state, so the welcomed player's ID is already in
            // it.
            Assert.True(party.Players.ContainsKey(welcome.YourPlayerID));

            received.Clear();
            proxy.Send(new LobbyServerMessage.SendChatMessage() { Message = "hello" });
            Update();
            HandleAll();
            // The chat needs two updates: the first takes it to the host, and the second brings
            // the echo back.
            Assert.Empty(received);
            Update();
            HandleAll();
            var chat = (LobbyClientMessage.ReceiveChatMessage)received.Single();
            Assert.Equal("hello", chat.Message);
            Assert.Equal(SteamID.CurrentPlayer, chat.Sender.Value);

            Steam.RequestGameLobbyJoin(new SteamID(42), new SteamID(7));
            Update();
            Update();
            // The join request raised through Steam reaches the client, as a lobby with ID 42,
            // within two updates.
            Assert.Equal(new UInt64[] { 42 }, client.LobbiesToJoin.Select((lobby) => lobby.ID.Value));

            Assert.Equal(0, client.HostLeftCount);
            proxy.Leave();
            Update();
            Update();
            // After Leave, each of the two updates reports HostLeft, so the count is 2.
            Assert.Equal(2, client.HostLeftCount);
        }

        [Fact]
        public void AHostThatTerminatesIsReportedGone()
        {
            proxy.Send(new LobbyServerMessage.NestedBattleServerMessage() { BattleServerMessage = new BattleServerMessage.Left() });
            Update();
            Assert.Equal(0, client.HostLeftCount);
            Update();
            // Only on the second update, after the host has marked the player gone, does the
            // client hear HostLeft.
            Assert.Equal(1, client.HostLeftCount);
        }

        [Fact]
        public void StartupOpensTheLobbyAndLogsEachMessage()
        {
            var log = new StringWriter();
            var console = Console.Out;
            // Startup logs through Debug.Log to the console, so the output is captured here, and
            // the console is restored in finally even if Startup throws.
            Console.SetOut(log);
            try
            {
                var startup = new Startup();
                startup.Start();
                // One Update is enough: Startup updates the proxy first and then drains and logs
                // both messages.
                startup.Update();
            }
            finally
            {
                Console.SetOut(console);
            }

            Assert.Equal(new[] { "WelcomeToLobby", "AddOrDescribePlayer" }, log.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
        }
    }
}
