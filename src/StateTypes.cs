/*
 * Aura and trap data for protobuf-net; each class writes its one field as member 1, so that number
 * must stay fixed.
 */
using System;
using ProtoBuf;

namespace Pressurizer
{
    [ProtoContract]
    public sealed class AuraType
    {
        [ProtoMember(1)]
        public Int32 Duration;
    }

    [ProtoContract]
    public sealed class TrapType
    {
        [ProtoMember(1)]
        public Boolean BlocksInfantry;
    }

    public enum TeamChoice
    {
    }

    public enum TrapOwner
    {
        South,
    }
}
