using System;

namespace Pressurizer
{
    /// <summary>
    /// The kinds of content the registry in Magic.cs holds; the high 16 bits of a ContentID.
    /// </summary>
    public enum Archetype
    {
        Card = 1,
        Mission = 2,
    }

    public interface IArchetype
    {
        ContentID ContentID { get; set; }

        void CalculateDerivedValues();

        void Validate();
    }

    public static class GameConstants
    {
#if DEBUG
        public static readonly Boolean IsDebugBuild = true;
#else
        public static readonly Boolean IsDebugBuild = false;
#endif
    }
}
