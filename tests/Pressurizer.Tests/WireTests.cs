using System;
using System.IO;
using System.Linq;
using System.Runtime.Loader;
using Impeller;
using Xunit;

namespace Pressurizer.Tests
{
    public class WireTests
    {
        [Fact]
        public void MessagesComeBackWithTheSharedCardsAndMissions()
        {
            // A card inside a battle message nested in a lobby message, so the round trip has to
            // go through two levels of subtypes.
            var sent = new LobbyClientMessage.NestedBattleClientMessage()
            {
                BattleClientMessage = new BattleClientMessage.AddUnit() { UnitCard = CardTypes.MusketMilitia, Position = new Index2(3, 4) },
            };
            var nested = ImpellerSerializationContext.Clone<LobbyClientMessage>(sent);
            var unit = (BattleClientMessage.AddUnit)((LobbyClientMessage.NestedBattleClientMessage)nested).BattleClientMessage;

            Assert.Equal("NestedBattleClientMessage<AddUnit>", nested.ToString());
            // Same, not Equal: the card that comes back must be the registered shared instance,
            // not a new object with matching fields.
            Assert.Same(CardTypes.MusketMilitia, unit.UnitCard);
            Assert.Equal(new Index2(3, 4), unit.Position);

            var missions = new[] { MissionTypes.FirstTutorial, MissionTypes.DLC2_Mission8 };
            // Missions in an array are checked the same way, element by element, so each entry
            // must resolve back to its shared instance.
            var beaten = (LobbyServerMessage.DescribeMissionsBeaten)ImpellerSerializationContext.Clone<LobbyServerMessage>(
                new LobbyServerMessage.DescribeMissionsBeaten() { MissionsBeaten = missions });

            Assert.Equal(2, beaten.MissionsBeaten.Length);
            Assert.Same(missions[0], beaten.MissionsBeaten[0]);
            Assert.Same(missions[1], beaten.MissionsBeaten[1]);

            var trap = (BattleClientMessage.DescribeTrap)ImpellerSerializationContext.Clone<BattleClientMessage>(
                new BattleClientMessage.DescribeTrap() { Trap = new TrapState() { State = 2 }, OldState = Maybe.Just(0) });

            Assert.False(trap.Trap.Value.Team.HasValue);
            Assert.Equal(2, trap.Trap.Value.State);
            Assert.Equal(TrapOwner.South, trap.Trap.Value.RightTeamFaction);
            // A Just holding zero must stay distinguishable from an empty Maybe after the round
            // trip.
            Assert.True(trap.OldState.HasValue);
            Assert.Equal(0, trap.OldState.Value);
        }

        [Fact]
        public void EveryMessageGoesThroughTheWireAndBack()
        {
            var roots = new[] { typeof(BattleClientMessage), typeof(BattleServerMessage), typeof(LobbyClientMessage), typeof(LobbyServerMessage) };
            foreach (var root in roots)
            {
                // Only types declared directly inside the root that derive from it. NotEmpty keeps
                // the loop from passing with nothing tested.
                var messages = root.GetNestedTypes().Where((type) => type.IsSubclassOf(root)).ToList();
                Assert.NotEmpty(messages);
                foreach (var type in messages)
                {
                    // Clone is called through reflection because the root type is known only at
                    // run time. Activator needs a public parameterless constructor on every
                    // message type.
                    var copy = typeof(ImpellerSerializationContext).GetMethod("Clone").MakeGenericMethod(root)
                        .Invoke(null, new[] { Activator.CreateInstance(type) });
                    // IsType checks the exact subtype, so a copy that came back as the root type
                    // or as a sibling message fails.
                    Assert.IsType(type, copy);
                }
            }
        }

        [Fact]
        public void CatalogsAreRegisteredUnderTheirContentIDs()
        {
            var card = CardTypes.MusketMilitia;
            var missions = new[] { MissionTypes.FirstTutorial, MissionTypes.Unused1, MissionTypes.DLC2_Mission8 };

            Assert.Equal(ContentID.Make(Archetype.Card, CardTypes.ID.MusketMilitia), card.ContentID);
            Assert.Same(card, Archetypes.GetByID(card.ContentID));
            // An unknown instance number must throw, and so must registering a second flavor under
            // an ID already in use.
            Assert.Throws<InvalidOperationException>(() => Archetypes.GetByID(ContentID.Make(Archetype.Card, 999)));
            Assert.Throws<InvalidOperationException>(() => Archetypes.RegisterFlavor(Archetype.Card, CardTypes.ID.MusketMilitia, new CardType()));

            Assert.Equal(new[] { 1, 22, 59 }, missions.Select((mission) => (Int32)mission.ContentID.Instance));
            Assert.Equal(59, Archetypes.GetByType<MissionType>().Count());
            // These totals must change whenever a card or mission is added or removed.
            Assert.Equal(265, Archetypes.GetByType<CardType>().Count());
        }

        /// <summary>
        /// Each load context holds its own copy of the registry, empty as in a new process.
        /// </summary>
        [Fact]
        public void AFreshProcessReadsACardAndListsTheMissionsAsItsFirstStep()
        {
            var bytes = new MemoryStream();
            ProtoBuf.Serializer.Serialize<LobbyClientMessage>(bytes, new LobbyClientMessage.NestedBattleClientMessage()
            {
                BattleClientMessage = new BattleClientMessage.AddUnit() { UnitCard = CardTypes.MusketMilitia, Position = new Index2(2, 5) },
            });
            // Rewind, or deserialization would start reading at the end of the written bytes.
            bytes.Position = 0;

            // The new context loads a second copy of the assembly with its own statics, separate
            // from the one the test already used.
            var context = new AssemblyLoadContext("reader");
            var reader = context.LoadFromAssemblyPath(typeof(Archetypes).Assembly.Location);
            // Dynamic, because the result's type comes from the other context and can't be cast to
            // the test's compile-time types.
            dynamic nested;
            // Contextual reflection makes name-based type loads during deserialization resolve
            // inside the reader context.
            using (context.EnterContextualReflection())
            {
                nested = ProtoBuf.Serializer.NonGeneric.Deserialize(reader.GetType("Pressurizer.LobbyClientMessage"), bytes);
            }

            // The card must be the reader context's own field value, registered lazily on first
            // read.
            Assert.Same(reader.GetType("Pressurizer.CardTypes").GetField("MusketMilitia").GetValue(null), nested.BattleClientMessage.UnitCard);
            Assert.Equal(5, nested.BattleClientMessage.Position.Y);

            // A second fresh context whose first call is the listing, so all missions must
            // register without any earlier lookup.
            var lister = new AssemblyLoadContext("lister").LoadFromAssemblyPath(typeof(Archetypes).Assembly.Location);
            var missions = lister.GetType("Pressurizer.Archetypes").GetMethod("GetByType")
                .MakeGenericMethod(lister.GetType("Pressurizer.MissionType")).Invoke(null, null);

            // Cast to the non-generic IEnumerable, because the generic element type belongs to the
            // other context.
            Assert.Equal(59, ((System.Collections.IEnumerable)missions).Cast<Object>().Count());
        }
    }
}
