/*
 * Unit tests for ContentID packing, reflective field access and the two phase timers; the timers
 * are used through dynamic so that one loop runs the same checks on both message types.
 */
using System;
using Xunit;

// Console output (Startup's log) and the process-wide archetype registry are shared by the tests.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Pressurizer.Tests
{
    public class CoreTests
    {
        private sealed class Holder
        {
            public Int32 Count;
            public Int32 Property { get; set; }
        }

        [Fact]
        public void ContentIDPacksArchetypeAndInstanceAndRefusesAnInstancePast65535()
        {
            var id = ContentID.Make(Archetype.Mission, 7);

            // Mission is 2, so the ID is 2 shifted into the high 16 bits plus instance 7 in the
            // low 16 bits: 0x00020007.
            Assert.Equal(0x00020007, id.ID);
            Assert.Equal(Archetype.Mission, id.Archetype);
            Assert.Equal(7, id.Instance);
            // 65536 needs a seventeenth bit, so it cannot fit in the 16-bit instance half.
            Assert.Throws<OverflowException>(() => ContentID.Make(Archetype.Card, 65536));
        }

        [Fact]
        public void FieldReadsAndWritesAPublicFieldFoundByReflectionAndFailsForAnyOtherName()
        {
            var holder = new Holder() { Count = 3 };
            var field = Field<Int32>.CreateByReflection(holder, "Count");

            Assert.Equal(3, field.Get());
            field.Set(5);
            Assert.Equal(5, holder.Count);
            // Property is a property, not a field, so the lookup by name fails.
            Assert.Throws<InvalidOperationException>(() => Field<Int32>.CreateByReflection(holder, "Property"));
        }

        [Fact]
        public void PhaseTimersGiveProgressAndMoveTimeFromRemainingToElapsed()
        {
            foreach (dynamic timer in new Object[] { new BattleClientMessage.DescribeTurnProgress(), new BattleClientMessage.DescribeActionPointProgress() })
            {
                // A fresh timer, with nothing elapsed and nothing remaining, reports 0.
                Assert.Equal(0f, (Single)timer.GetProgress());

                timer.TimeElapsed = 3f;
                timer.TimeRemaining = 1f;
                // 3 seconds elapsed out of 3 + 1 in all gives 3 / 4 = 0.75.
                Assert.Equal(0.75f, (Single)timer.GetProgress());

                timer.Update(0.5);
                Assert.Equal(3.5f, (Single)timer.TimeElapsed);
                Assert.Equal(0.5f, (Single)timer.TimeRemaining);

                timer.Update(2.0);
                // Only 0.5 seconds remained, so a 2-second update moves just 0.5: elapsed becomes
                // 4 and remaining 0.
                Assert.Equal(4f, (Single)timer.TimeElapsed);
                Assert.Equal(0f, (Single)timer.TimeRemaining);
            }
        }
    }
}
