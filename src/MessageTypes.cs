/*
 * Payload types and enums for lobby and battle messages. Each class is a protobuf-net contract
 * with no members, so it is written as an empty message, and each enum declares no named values.
 */
using ProtoBuf;

namespace Pressurizer
{
    [ProtoContract]
    public sealed class Animation
    {
    }

    [ProtoContract]
    public sealed class Sound
    {
    }

    [ProtoContract]
    public sealed class VaryingGameInformation
    {
    }

    [ProtoContract]
    public sealed class VaryingEntityInformation
    {
    }

    [ProtoContract]
    public sealed class CardInstance
    {
    }

    [ProtoContract]
    public sealed class PostBattleReport
    {
    }

    [ProtoContract]
    public sealed class Deck
    {
    }

    [ProtoContract]
    public sealed class PackedBattlefieldTarget
    {
    }

    /// <summary>
    /// The per-player record that PartyState keeps by player ID and that LobbyHost sends in
    /// AddOrDescribePlayer.
    /// </summary>
    [ProtoContract]
    public sealed class LobbyPlayerInfo
    {
    }

    [ProtoContract]
    public sealed class LobbyGameInfo
    {
    }

    [ProtoContract]
    public sealed class FixedGameInformation
    {
    }

    public enum MoveFlags
    {
    }

    public enum BattlefieldTurnPhase
    {
    }

    public enum NotificationAnimationType
    {
    }

    public enum AchievementEventType
    {
    }

    public enum StopOrGo
    {
    }

    public enum ChatTarget
    {
    }

    public enum ReasonWhyMissionCannotStart
    {
    }

    public enum PlayerBusyStatus
    {
    }

    public enum GameMode
    {
    }

    public enum StoryType
    {
    }
}
