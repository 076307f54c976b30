/*
 * Runs the server in-process as an IServerProxy for offline play, reporting the current player as
 * the only lobby member and host. The constructor wraps the local player in a single ClientProxy
 * and enters it into the server. Send buffers outgoing messages, and each Update does the
 * delivery: it moves server output into the client's inbox, forwards buffered messages to the
 * server, ticks it, and drops it once it returns Terminate. HandleNextMessage then hands the inbox
 * out one message per call. After Leave or termination, every Update reports HostLeft to the
 * client.
 */
using System;
using System.Collections.Generic;
using Impeller;

namespace Pressurizer {
	public sealed class OfflineServerProxy : IServerProxy {
			private Maybe<IServerChannel> server;
			private ClientProxy theOnlyClientProxy;
			private List<LobbyServerMessage> messagesForServer = new List<LobbyServerMessage>();
			/// <summary>
			/// Server output waits in messagesSentToClient until the next Update moves it to
			/// messagesReceivedByClient. The client therefore sees nothing from the server until
			/// Update has run.
			/// </summary>
			private Queue<LobbyClientMessage> messagesSentToClient = new Queue<LobbyClientMessage>();
			private Queue<LobbyClientMessage> messagesReceivedByClient = new Queue<LobbyClientMessage>();
			private Maybe<SteamLobby> otherLobbyToJoin = Maybe.Nothing;
			
			public OfflineServerProxy(IServerChannel server) {
				this.server = Maybe.Just(server);
				// The callback only enqueues, so anything the server sends, even during Entered
				// below, is held until Update.
				theOnlyClientProxy = new ClientProxy(SteamID.CurrentPlayer, m => messagesSentToClient.Enqueue(m));
				// A Steam join request is only recorded here and acted on in the next Update.
				Steam.GameLobbyJoinRequested += Callback_GameLobbyJoinRequested;
				server.Entered(theOnlyClientProxy);
			}
			
			public bool IsConnected() {
				return false;
			}
			
			public bool IsRecordingVoice {
				get;set;
			}
			
			public IEnumerable<SteamID> Members {get {
				return new SteamID[] { SteamID.CurrentPlayer };
			}}
			
			public SteamID GetLobbyHost() {
				return SteamID.CurrentPlayer;
			}
			
			public Maybe<P2PSessionError> GetP2PSessionError() {
				return Maybe.Nothing;
			}
			
			public SendVoiceTo GetPlayerVoiceStatus(SteamID player) {
				return SendVoiceTo.Nobody;
			}
			
			public void Update(double seconds, IClientChannel client, PartyState partyState) {

				// Drains in FIFO order, passing each message through Clone and letting partyState
				// inspect it before the client can receive it.
				while (messagesSentToClient.Count > 0) {
					var message = ImpellerSerializationContext.Clone(messagesSentToClient.Dequeue());
					partyState.SniffMessage(message);
					messagesReceivedByClient.Enqueue(message);
				}
				
				// This runs on every Update while no server is held, not just once.
				if (!server.HasValue) {
					client.HostLeft();
				}
				
				if (otherLobbyToJoin.HasValue) {
					var otherLobby = otherLobbyToJoin.Value;
					// Cleared before the call, so each join request is passed to the client only
					// once.
					otherLobbyToJoin = Maybe.Nothing;
					client.LocalPlayerWantsToJoinLobby(otherLobby);
				}
				
				
				if (server.HasValue) {
					var server = this.server.Value;
					
					// Delivers everything sent since the last Update, in send order, before
					// ticking the server. The list is cleared even when this tick terminates the
					// server.
					foreach (var message in messagesForServer) {
						server.Receive(theOnlyClientProxy, message);
					}
					
					var operation = server.Update((float)seconds);
					if (operation == ChannelOperation.Terminate) {
						this.server = Maybe.Nothing;
					}
					
					messagesForServer.Clear();
				}
			}
			
			/// <summary>
			/// Handles at most one message per call and returns whether it did, so draining the
			/// inbox takes repeated calls until it returns false.
			/// </summary>
			public bool HandleNextMessage(Action<LobbyClientMessage> handleMessage) {
				if (messagesReceivedByClient.Count > 0) {
					handleMessage(messagesReceivedByClient.Dequeue());
					return true;
				}
				return false;
				
			}
			
			public void Send(LobbyServerMessage message) {
				messagesForServer.Add(ImpellerSerializationContext.Clone(message));
			}
			
			/// <summary>
			/// The server is only dropped here; the client learns of it through HostLeft on the
			/// next Update.
			/// </summary>
			public void Leave() {
				this.server = Maybe.Nothing;
			}
			
			void Callback_GameLobbyJoinRequested(SteamID steamIDLobby, SteamID steamIDFriendJoining) {
				otherLobbyToJoin = new SteamLobby(steamIDLobby);
			}
			
			public Maybe<SteamLobby> GetSteamLobby() {
				return Maybe.Nothing;
			}
		}
}
