/*
 * Defines four protobuf-net message hierarchies: battle messages for the client, battle messages
 * for the server, lobby messages for the client and lobby messages for the server. Each abstract
 * base lists its concrete nested subclasses with ProtoInclude tags, so one serialized base-typed
 * value carries enough to rebuild the exact subclass on the other side. Battle messages cross the
 * lobby channel wrapped in NestedBattleClientMessage or NestedBattleServerMessage. Fields are
 * matched on the wire by their ProtoMember numbers, not by their names or order.
 */
using System;
using System.Collections.Generic;
using Impeller;
using Impeller.Collections;
using ProtoBuf;

namespace Pressurizer {
		/// <summary>
		/// Each ProtoInclude tag identifies one subclass on the wire, so every tag must be unique
		/// within this base and must not change once data or peers depend on it. Tags need not be
		/// contiguous or listed in numeric order: 115 appears before 114 here. A new subclass needs
		/// both a nested class and an entry here, or protobuf-net cannot serialize it through the
		/// base type.
		/// </summary>
		[ProtoContract]
		[ProtoInclude(100, typeof(PlayAnimation))]
		[ProtoInclude(101, typeof(PlaySound))]
		
		[ProtoInclude(103, typeof(DescribeStatus))]
		[ProtoInclude(104, typeof(DescribeUnits))]
		[ProtoInclude(105, typeof(DescribeHand))]
		[ProtoInclude(110, typeof(DescribeTrap))]

		[ProtoInclude(106, typeof(MoveMarcher))]

		[ProtoInclude(107, typeof(AddUnit))]
		[ProtoInclude(108, typeof(RemoveUnit))]
		
		[ProtoInclude(109, typeof(PlayCardResponse))]

		[ProtoInclude(111, typeof(DescribeTurnProgress))]
		[ProtoInclude(112, typeof(DescribeActionPointProgress))]
		
		[ProtoInclude(113, typeof(ShowTeamGainingVictoryPoints))]
		
		[ProtoInclude(115, typeof(EndGameInformation))]
		
		[ProtoInclude(114, typeof(DescribeActionPlayed))]
		[ProtoInclude(116, typeof(DescribeAchievementEvent))]
        
        [ProtoInclude(119, typeof(PlayTrapAnimation))]
		
		[ProtoInclude(120, typeof(EndGamePrematurely))]
		[ProtoInclude(121, typeof(ShowTeamLosingVictoryPoints))]
		
		[ProtoInclude(122, typeof(BeginStageTransition))]
		
		[ProtoInclude(123, typeof(ShowDeckSelectionDialog))]
		[ProtoInclude(124, typeof(HideDeckSelectionDialog))]
		
		public abstract class BattleClientMessage {
				[ProtoContract]
				public sealed class PlayAnimation : BattleClientMessage {
						/// <summary>
						/// Holds either a long id or an explicit Index2 grid position.
						/// </summary>
						[ProtoMember(1)]
						public Union2<long, Index2> MarcherIDOrExplicitLocation;
						[ProtoMember(2)]
						public Animation Animation;
						/// <summary>
						/// The initializer supplies a non-null empty array, so code that adds no
						/// extra locations can still iterate this field.
						/// </summary>
						[ProtoMember(3)]
						public Index2[] AdditionalExplicitLocations = new Index2[0];
				}
				[ProtoContract]
				public sealed class PlaySound : BattleClientMessage {
						[ProtoMember(1)]
						public Sound Sound;
				}
				
				[ProtoContract]
				public sealed class DescribeStatus : BattleClientMessage {
						[ProtoMember(1)]
						public VaryingGameInformation GameInformation;
				}
				[ProtoContract]
				public sealed class DescribeUnits : BattleClientMessage {
						/// <summary>
						/// Keyed by the same long ids that other messages carry as RemoteID or
						/// marcher values.
						/// </summary>
						[ProtoMember(1)]
						public Dictionary<long, VaryingEntityInformation> EntityInformation = new Dictionary<long, VaryingEntityInformation>();
				}
				[ProtoContract]
				public sealed class DescribeHand : BattleClientMessage {
						/// <summary>
						/// Each slot is a Maybe, so a hand slot can be empty while the array keeps
						/// its length.
						/// </summary>
						[ProtoMember(1)]
						public Maybe<CardInstance>[] Cards = new Maybe<CardInstance>[0];
		
						[ProtoMember(2)]
						public bool CardPushedOutOfHand;
				}
				
				[ProtoContract]
				public sealed class MoveMarcher : BattleClientMessage {
						[ProtoMember(1)]
						public long Marcher;
						[ProtoMember(2)]
						public Index2 OldPosition;
						[ProtoMember(3)]
						public Index2 NewPosition;
						[ProtoMember(4)]
						public float Duration;
						[ProtoMember(5)]
						public MoveFlags MoveFlags;
				}
				
				[ProtoContract]
				public sealed class AddUnit : BattleClientMessage {
						[ProtoMember(1)]
						public long RemoteID;
						[ProtoMember(2)]
						public CardType UnitCard;
						[ProtoMember(3)]
						public int PlayerID;
						[ProtoMember(4)]
						public Index2 Position;
						[ProtoMember(5)]
						public bool PlayAlternateDeployAnimation;
						[ProtoMember(6)]
						public bool PlayDeploySound;
						[ProtoMember(7)]
						public bool SwappedStorySprite;
						[ProtoMember(8)]
						public bool PreventDeployAnimation;
				}
				
				[ProtoContract]
				public sealed class RemoveUnit : BattleClientMessage {
						[ProtoMember(1)]
						public long RemoteID;
				}
				
				[ProtoContract]
				public sealed class PlayCardResponse : BattleClientMessage {
						[ProtoMember(1)]
						public int CardHandle;
						[ProtoMember(2)]
						public bool Success;
				}
				
				[ProtoContract]
				public sealed class DescribeTurnProgress : BattleClientMessage {
						/// <summary>
						/// Member numbers here are 1, 4, 2, 3 while the declaration order differs;
						/// the numbers alone decide the wire layout, so reordering these fields is
						/// harmless but renumbering them is not.
						/// </summary>
						[ProtoMember(1)]
						public Pressurizer.BattlefieldTurnPhase CurrentTurnPhase;
						[ProtoMember(4)]
						public int TurnNumber;
						[ProtoMember(2)]
						public float TimeElapsed;
						[ProtoMember(3)]
						public float TimeRemaining;
						/// <summary>
						/// Returns the elapsed share of the whole span, from 0 to 1. For example,
						/// elapsed 3 and remaining 1 gives 3 / 4 = 0.75. When both are zero it
						/// returns 0 instead of evaluating 0/0, which would yield NaN.
						/// </summary>
						public float GetProgress() {
								if (TimeElapsed + TimeRemaining == 0) return 0;
								return TimeElapsed / (TimeElapsed + TimeRemaining);
						}
						/// <summary>
						/// Advances the timer locally by elapsedSeconds. When the step is larger
						/// than what remains, only the remainder moves into TimeElapsed and
						/// TimeRemaining is clamped to zero, so the total span is kept and the
						/// progress stops at 1. Example: elapsed 3, remaining 1, step 2.5 gives
						/// elapsed 4, remaining 0. Otherwise the step is cast to float and moved
						/// from remaining to elapsed, which can drift by float rounding.
						/// </summary>
						public void Update(double elapsedSeconds) {
							if (TimeRemaining < elapsedSeconds) {
								TimeElapsed += TimeRemaining;
								TimeRemaining = 0;
							}
							else {
								TimeElapsed += (float)elapsedSeconds;
								TimeRemaining -= (float)elapsedSeconds;
							}
						}
				}
				
				[ProtoContract]
				public sealed class DescribeActionPointProgress : BattleClientMessage {
						[ProtoMember(1)]
						public float TimeElapsed;
						[ProtoMember(2)]
						public float TimeRemaining;
						/// <summary>
						/// Computed the same way as DescribeTurnProgress.GetProgress, including
						/// returning 0 for a zero total.
						/// </summary>
						public float GetProgress() {
								if (TimeElapsed + TimeRemaining == 0) return 0;
								return TimeElapsed / (TimeElapsed + TimeRemaining);
						}
						/// <summary>
						/// Uses the same clamping as DescribeTurnProgress.Update, so TimeRemaining
						/// never drops below zero.
						/// </summary>
						public void Update(double elapsedSeconds) {
							if (TimeRemaining < elapsedSeconds) {
								TimeElapsed += TimeRemaining;
								TimeRemaining = 0;
							}
							else {
								TimeElapsed += (float)elapsedSeconds;
								TimeRemaining -= (float)elapsedSeconds;
							}
						}
				}
				
				[ProtoContract]
				public sealed class ShowTeamGainingVictoryPoints : BattleClientMessage {
						[ProtoMember(1)]
						public TeamChoice Team;
						[ProtoMember(2)]
						public int VictoryPoints;
						/// <summary>
						/// TargetLane and CoinStart are optional, so the message can be sent
						/// without a lane or a starting point.
						/// </summary>
						[ProtoMember(3)]
						public Maybe<int> TargetLane;
						[ProtoMember(4)]
						public Maybe<Vector2> CoinStart;
						[ProtoMember(5)]
						public float ExplosionStartDelay;
				}
				
				[ProtoContract]
				public sealed class DescribeTrap : BattleClientMessage {
						[ProtoMember(1)]
						public Index2 Position;
						/// <summary>
						/// Trap is a Maybe, so a message can describe a position whose trap state
						/// is absent. OldState is likewise optional.
						/// </summary>
						[ProtoMember(2)]
						public Maybe<TrapState> Trap;
						[ProtoMember(3)]
						public Maybe<int> OldState;
				}
				
				[ProtoContract]
				public sealed class DescribeActionPlayed : BattleClientMessage {
						[ProtoMember(1)]
						public CardType CardType;
						[ProtoMember(2)]
						public long RemoteID;
						[ProtoMember(3)]
						public NotificationAnimationType Type;
				}
				
				[ProtoContract]
				public sealed class EndGameInformation : BattleClientMessage {
						[ProtoMember(1)]
						public PostBattleReport Report;
				}
				
				[ProtoContract]
				public sealed class DescribeAchievementEvent : BattleClientMessage {
						[ProtoMember(1)]
						public AchievementEventType Type;
						[ProtoMember(2)]
						public Maybe<long> SourceMarcher;
						[ProtoMember(3)]
						public Maybe<long> TargetMarcher;
						[ProtoMember(4)]
						public Maybe<TeamChoice> Team;
				}
				
				[ProtoContract]
				public sealed class PlayTrapAnimation : BattleClientMessage {
						[ProtoMember(1)]
						public Index2 Position;
				}
				
				/// <summary>
				/// Has no fields: the subclass tag alone carries the whole message, as with
				/// BeginStageTransition, HideDeckSelectionDialog and the other empty messages
				/// below.
				/// </summary>
				[ProtoContract]
				public sealed class EndGamePrematurely : BattleClientMessage {
				}
				
				[ProtoContract]
				public sealed class ShowTeamLosingVictoryPoints : BattleClientMessage {
						[ProtoMember(1)]
						public TeamChoice Team;
						[ProtoMember(2)]
						public int VictoryPoints;
				}
				
				[ProtoContract]
				public sealed class BeginStageTransition : BattleClientMessage {
				}
				
				[ProtoContract]
				public sealed class ShowDeckSelectionDialog : BattleClientMessage {
						[ProtoMember(1)]
						public Maybe<Deck> Deck;
						[ProtoMember(2)]
						public Maybe<Deck> SecondDeck;
						[ProtoMember(3)]
						public bool FirstDeckSelected;
				}
				
				[ProtoContract]
				public sealed class HideDeckSelectionDialog : BattleClientMessage {
				}
		}

		/// <summary>
		/// Tags here form a separate space from BattleClientMessage's, so reusing 102 to 111 for
		/// different types causes no clash.
		/// </summary>
		[ProtoContract]
		[ProtoInclude(102, typeof(PlayCard))]
		[ProtoInclude(103, typeof(StartOrStopMarcher))]
		[ProtoInclude(104, typeof(RequestPauseOrResume))]
		[ProtoInclude(107, typeof(RequestPingLocation))]
		[ProtoInclude(108, typeof(SkipMissionIntro))]
		[ProtoInclude(109, typeof(Left))]
		[ProtoInclude(110, typeof(SelectDeck))]
		[ProtoInclude(111, typeof(RecycleCard))]
		
		public abstract class BattleServerMessage {
				[ProtoContract]
				public sealed class PlayCard : BattleServerMessage {
						[ProtoMember(1)]
						public int CardHandle;
						/// <summary>
						/// Starts as an empty array, so a card can be sent with no targets without
						/// leaving this field null.
						/// </summary>
						[ProtoMember(2)]
						public PackedBattlefieldTarget[] Targets = new PackedBattlefieldTarget[0];
				}
				
				[ProtoContract]
				public sealed class StartOrStopMarcher : BattleServerMessage {
						[ProtoMember(1)]
						public long RemoteID;
						[ProtoMember(2)]
						public StopOrGo Control;
				}
				
				[ProtoContract]
				public sealed class RequestPauseOrResume : BattleServerMessage {
						[ProtoMember(1)]
						public bool Paused;
				}
				
				[ProtoContract]
				public sealed class RequestPingLocation : BattleServerMessage {
						[ProtoMember(1)]
						public Index2 Location;
				}
				
				[ProtoContract]
				public sealed class SkipMissionIntro : BattleServerMessage {
				}
				
				[ProtoContract]
				public sealed class Left : BattleServerMessage {
				}
				
				[ProtoContract]
				public sealed class SelectDeck : BattleServerMessage {
						[ProtoMember(1)]
						public bool FirstDeckSelected;
				}
				
				[ProtoContract]
				public sealed class RecycleCard : BattleServerMessage {
				}
		}
		

		/// <summary>
		/// NestedBattleClientMessage lets battle messages travel over this lobby-level channel, so
		/// a receiver only ever decodes LobbyClientMessage values.
		/// </summary>
		[ProtoContract]
		[ProtoInclude(100, typeof(WelcomeToLobby))]
		[ProtoInclude(101, typeof(AddOrDescribePlayer))]
		[ProtoInclude(102, typeof(RemovePlayer))]
		[ProtoInclude(103, typeof(DescribeGame))]
		[ProtoInclude(104, typeof(StartGame))]
		[ProtoInclude(105, typeof(ReceiveChatMessage))]
		[ProtoInclude(106, typeof(DescribeWhyMissionCannotStart))]
		[ProtoInclude(107, typeof(NestedBattleClientMessage))]
		[ProtoInclude(108, typeof(KeepAlive))]
		
		public abstract class LobbyClientMessage {
				/// <summary>
				/// Gives the subclass name, or for the nested wrapper the wrapper name followed by
				/// the inner message's type in angle brackets, for example
				/// NestedBattleClientMessage&lt;MoveMarcher&gt;.
				/// </summary>
				public override string ToString() {
						if (this is NestedBattleClientMessage) {
								return string.Format(
										"{0}<{1}>",
										GetType().Name,
										((NestedBattleClientMessage)this).BattleClientMessage.GetType().Name
								);
						}
						else return GetType().Name;
				}
				[ProtoContract]
				public sealed class WelcomeToLobby : LobbyClientMessage {
						[ProtoMember(1)]
						public int YourPlayerID;
						[ProtoMember(2)]
						public bool YouAreHost;
				}
				
				[ProtoContract]
				public sealed class AddOrDescribePlayer : LobbyClientMessage {
						[ProtoMember(1)]
						public int PlayerID;
						[ProtoMember(2)]
						public LobbyPlayerInfo PlayerInfo;
				}
				
				[ProtoContract]
				public sealed class RemovePlayer : LobbyClientMessage {
						[ProtoMember(1)]
						public int PlayerID;
				}
				
				[ProtoContract]
				public sealed class DescribeGame : LobbyClientMessage {
						[ProtoMember(1)]
						public LobbyGameInfo GameInfo;
				}
				
				[ProtoContract]
				public sealed class StartGame : LobbyClientMessage {
						/// <summary>
						/// This subclass uses only members 3, 4 and 5. Any new field must take a
						/// number that is not already used here.
						/// </summary>
						[ProtoMember(3)]
						public FixedGameInformation FixedGameInformation;
						[ProtoMember(4)]
						public int YourPlayerID;
						[ProtoMember(5)]
						public Deck YourDeck;
				}
				
				[ProtoContract]
				public sealed class ReceiveChatMessage : LobbyClientMessage {
						/// <summary>
						/// Sender is optional, so a chat message can arrive without a SteamID
						/// attached.
						/// </summary>
						[ProtoMember(1)]
						public Maybe<SteamID> Sender;
						[ProtoMember(2)]
						public string Message;
						[ProtoMember(3)]
						public ChatTarget Target;
				}
				
				[ProtoContract]
				public sealed class DescribeWhyMissionCannotStart : LobbyClientMessage {
						[ProtoMember(1)]
						public ReasonWhyMissionCannotStart Problem;
				}
				
				[ProtoContract]
				public sealed class NestedBattleClientMessage : LobbyClientMessage {
						[ProtoMember(1)]
						public BattleClientMessage BattleClientMessage;
				}
				
				[ProtoContract]
				public sealed class KeepAlive : LobbyClientMessage {
				}
		}

		/// <summary>
		/// Tag 109 is not used in this hierarchy, and new tags must avoid the ones already listed.
		/// </summary>
		[ProtoContract]
		[ProtoInclude(101, typeof(ChooseDeck))]
		[ProtoInclude(102, typeof(ChooseMission))]
		[ProtoInclude(103, typeof(RequestStartGame))]
		[ProtoInclude(104, typeof(MoveToTeam))]
		[ProtoInclude(105, typeof(SetBusiness))]
		[ProtoInclude(106, typeof(ChooseGameMode))]
		[ProtoInclude(107, typeof(SendChatMessage))]
		[ProtoInclude(108, typeof(DescribeMissionsBeaten))]
		[ProtoInclude(110, typeof(NestedBattleServerMessage))]
		[ProtoInclude(111, typeof(RequestWelcome))]
		[ProtoInclude(112, typeof(ChooseSecondDeck))]
		
		public abstract class LobbyServerMessage {
				/// <summary>
				/// Mirrors LobbyClientMessage.ToString, naming the inner battle message for
				/// NestedBattleServerMessage.
				/// </summary>
				public override string ToString() {
						if (this is NestedBattleServerMessage) {
								return string.Format(
										"{0}<{1}>",
										GetType().Name,
										((NestedBattleServerMessage)this).BattleServerMessage.GetType().Name
								);
						}
						else return GetType().Name;
				}
				[ProtoContract]
				public sealed class ChooseDeck : LobbyServerMessage {
						[ProtoMember(1)]
						public Maybe<Deck> Deck;
				}
				
				[ProtoContract]
				public sealed class ChooseMission : LobbyServerMessage {
						[ProtoMember(1)]
						public MissionType Mission;
				}
				
				[ProtoContract]
				public sealed class RequestStartGame : LobbyServerMessage {
				}
				
				[ProtoContract]
				public sealed class MoveToTeam : LobbyServerMessage {
						[ProtoMember(1)]
						public Maybe<TeamChoice> Team;
				}
				
				[ProtoContract]
				public sealed class SetBusiness : LobbyServerMessage {
						[ProtoMember(1)]
						public PlayerBusyStatus BusyStatus;
				}
				
				[ProtoContract]
				public sealed class ChooseGameMode : LobbyServerMessage {
						[ProtoMember(1)]
						public GameMode GameMode;
				}
				
				[ProtoContract]
				public sealed class SendChatMessage : LobbyServerMessage {
						[ProtoMember(1)]
						public string Message;
						[ProtoMember(2)]
						public ChatTarget Target;
				}
				
				[ProtoContract]
				public sealed class DescribeMissionsBeaten : LobbyServerMessage {
						/// <summary>
						/// Both arrays default to empty, so a message with nothing beaten and
						/// nothing seen holds empty arrays instead of null.
						/// </summary>
						[ProtoMember(1)]
						public MissionType[] MissionsBeaten = new MissionType[0];
						[ProtoMember(2)]
						public StoryType[] StoriesSeen = new StoryType[0];
				}
				
				[ProtoContract]
				public sealed class NestedBattleServerMessage : LobbyServerMessage {
						[ProtoMember(1)]
						public BattleServerMessage BattleServerMessage;
						
						/// <summary>
						/// Travels with the nested message as member 2 and is not read in this
						/// file.
						/// </summary>
						[ProtoMember(2)]
						public long NetworkKeyForBattle;
				}
				
				[ProtoContract]
				public sealed class RequestWelcome : LobbyServerMessage {
				}
				
				[ProtoContract]
				public sealed class ChooseSecondDeck : LobbyServerMessage {
						[ProtoMember(1)]
						public Maybe<Deck> Deck;
				}
		}
}
