/*
 * Maintains a process-wide registry from ContentID to archetype objects, plus a serialization
 * surrogate that stores an archetype only as its ContentID. Registering a flavor assigns its ID,
 * computes its derived values and, in debug builds, validates it before lookups can see it. The
 * surrogate turns back into an object through the same lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Impeller;
using ProtoBuf;

namespace Pressurizer
{
    [ProtoContract]
    public struct ArchetypeSurrogate<T> where T : IArchetype
    {
        [ProtoMember(1)]
        public ContentID ID;

        public static implicit operator
            T(ArchetypeSurrogate<T> sur) { return (T)Archetypes.GetByID(sur.ID); }

        /// <summary>
        /// A null archetype is stored as default(ContentID) instead of being dereferenced.
        /// </summary>
        public static implicit operator ArchetypeSurrogate<T>(T arch) { return new ArchetypeSurrogate<T>() { ID = arch != null ? arch.ContentID : default(ContentID) }; }
    }

    public static class Archetypes
    {
        private static readonly Dictionary<ContentID, IArchetype> Known = new Dictionary<ContentID, IArchetype>();

        /// <summary>
        /// The catalogs register themselves in their class constructors; running them here fills
        /// the registry before its first lookup, whichever class a process touches first.
        /// </summary>
        static Archetypes()
        {
            RuntimeHelpers.RunClassConstructor(typeof(CardTypes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(MissionTypes).TypeHandle);
        }

        public static IArchetype GetByID(ContentID id)
        {
            // An unknown ID goes through Verify.Fail first; the dictionary indexer below would
            // otherwise throw KeyNotFoundException for it.
            if (!Known.ContainsKey(id))
            {
                Verify.Fail("unknown archetype ({0}/{1})", (Int32)id.Archetype, id.Instance);
            }

            return Known[id];
        }

        public static IEnumerable<T> GetByType<T>()
        {
            // Results follow dictionary enumeration order, which carries no ordering guarantee.
            return Known.Values.OfType<T>();
        }

        public static void RegisterFlavor<T>(Archetype arch, T inst, IArchetype flavor)
            where T : struct
        {
            // The archetype fills the high 16 bits and the instance the low 16 bits;
            // Convert.ToUInt16 throws OverflowException for an instance value outside 0 to 65535.
            var id = ContentID.Make(arch, inst);

            Verify.Require(!Known.ContainsKey(id), "each flavor definition must have a unique ID");

            flavor.ContentID = id;

            flavor.CalculateDerivedValues();
            if (GameConstants.IsDebugBuild) flavor.Validate();

            // Added only after the derived values and any debug validation have run, so a lookup
            // never sees a half-prepared flavor.
            Known.Add(id, flavor);
        }
    }
}
