using Impeller;

namespace Pressurizer
{
    public static partial class Sprites
    {
        public static partial class UI
        {
            public static partial class Menus
            {
                /// <summary>
                /// The art is missing: each icon is a blank placeholder of the same size.
                /// </summary>
                public static partial class Challenges
                {
                    public static readonly ZIAnimType Pending = new ZIAnimType(64, 64);
                    public static readonly ZIAnimType Complete = new ZIAnimType(64, 64);
                    public static readonly ZIAnimType Failed = new ZIAnimType(64, 64);
                }
            }
        }
    }
}
