using System;
using System.Reflection;

namespace Pressurizer
{
    public static partial class CardTypes
    {
        /// <summary>
        /// Registers every card under the number its ID gives it, once per process, before any
        /// card is handed out.
        /// </summary>
        static CardTypes()
        {
            foreach (var name in Enum.GetNames(typeof(ID)))
            {
                var id = (ID)Enum.Parse(typeof(ID), name);
                if (id == ID.Invalid)
                {
                    continue;
                }

                var card = typeof(CardTypes).GetField(name, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                Archetypes.RegisterFlavor(Archetype.Card, id, (CardType)card.GetValue(null));
            }
        }
    }
}
