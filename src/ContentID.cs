using System;
using System.Diagnostics;
using ProtoBuf;

namespace Pressurizer
{
    /// <summary>
    /// A data structure that can be embedded into a card, ability, or other entity in Protocontract- or Protobuf-net-
    /// compatible fashion to identify it for content purposes.
    /// </summary>
    [DebuggerDisplay("{DebuggerDisplay}")]
    [ProtoContract]
    public struct ContentID
    {
        [ProtoMember(1)]
        public Int32 ID;

        public ContentID(Int32 id)
        {
            ID = id;
        }

        /// <summary>
        /// The ID packs the archetype into the high 16 bits and the instance into the low 16. For
        /// example, 0x00030007 is archetype 3, instance 7.
        /// </summary>
        public Archetype Archetype { get { return (Archetype)(UInt16)(ID >> 16); } }
        public UInt16 Instance { get { return (UInt16)(ID & 0xffff); } }

        public String DebuggerDisplay { get { return String.Format("0x{0:X}: (Archetype.{1}, {2})", ID, Archetype, Instance); } }

        public static ContentID Make<T>(Archetype arch, T inst)
            where T : struct
        {
            // Convert.ToUInt16 throws OverflowException for an instance outside 0 to 65535.
            return new ContentID(((UInt16)arch << 16) | Convert.ToUInt16(inst));
        }

        /// <summary>
        /// The hash is the packed ID itself.
        /// </summary>
        public override int GetHashCode()
        {
            return ID;
        }
    }
}
