using System.Linq;
using System.Reflection;

namespace Pressurizer
{
    public static partial class MissionTypes
    {
        /// <summary>
        /// Missions have no ID list: a mission's instance is its place in the declared order,
        /// from 1, which is why the unused missions keep their places.
        /// </summary>
        static MissionTypes()
        {
            var missions = typeof(MissionTypes)
                .GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .Where((field) => field.FieldType == typeof(MissionType))
                .OrderBy((field) => field.MetadataToken)
                .ToList();

            for (int i = 0; i < missions.Count; i++)
            {
                Archetypes.RegisterFlavor(Archetype.Mission, i + 1, (MissionType)missions[i].GetValue(null));
            }
        }
    }
}
