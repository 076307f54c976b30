using ProtoBuf;

namespace Pressurizer
{
    /// <summary>
    /// A mission archetype. On the wire only its ContentID is written, and reading it back gives
    /// the registered instance.
    /// </summary>
    [ProtoContract(Surrogate = typeof(ArchetypeSurrogate<MissionType>))]
    public sealed class MissionType : IArchetype
    {
        public ContentID ContentID { get; set; }

        /// <summary>
        /// A mission holds no data of its own here, so there is nothing to derive or check.
        /// </summary>
        public void CalculateDerivedValues()
        {
        }

        public void Validate()
        {
        }
    }
}
