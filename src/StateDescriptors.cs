/*
 * Defines protobuf-net contracts for per-entity state: an aura with a turn countdown, an equipped
 * card with ammo and reload counters, and a trap with its type, state value and team.
 */
using System;
using Impeller;
using ProtoBuf;

namespace Pressurizer
{
    [ProtoContract]
    public sealed class AuraInstance
    {
        [ProtoMember(1)]
        public AuraType Type;

        [ProtoMember(2)]
        public Int32 TurnsRemaining;

        /// <summary>
        /// Lets protobuf-net create an empty instance to fill while deserializing.
        /// </summary>
        public AuraInstance()
        {
        }

        public AuraInstance(AuraType auraType)
        {
            Type = auraType;
            // A new aura starts with its type's full duration.
            TurnsRemaining = auraType.Duration;
        }
    }

    [ProtoContract]
    public class EquipmentState
    {
        [ProtoMember(1)]
        public CardType Card;

        [ProtoMember(2)]
        public Maybe<Int32> AmmoRemaining;

        [ProtoMember(3)]
        public Int32 ReloadTurnsRemainingActual;

        [ProtoMember(4)]
        public Int32 ReloadTurnsRemainingDisplayed;
    }

    [ProtoContract]
    public sealed class TrapState
    {
        [ProtoMember(1)]
        public TrapType Type;

        [ProtoMember(2)]
        public Int32 State;

        /// <summary>
        /// These initializers make Team Nothing and RightTeamFaction South for any trap created
        /// without setting them.
        /// </summary>
        [ProtoMember(3)]
        public Maybe<TeamChoice> Team = Maybe.Nothing;

        // u 10
        [ProtoMember(4)]
        public TrapOwner RightTeamFaction = TrapOwner.South;
    }
}
