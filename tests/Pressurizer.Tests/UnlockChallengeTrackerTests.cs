/*
 * Tests UnlockChallengeTracker on one challenge built by Track, reading its state from Completed,
 * from the texts it reports into messages and from the sprites of its row scene. Events are
 * matched by reference, so hit and blunder are two distinct events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Impeller;
using Xunit;

namespace Pressurizer.Tests
{
    public class UnlockChallengeTrackerTests
    {
        /// <summary>
        /// All three icons are 64 by 64, so unscaled row widths are multiples of 64.
        /// </summary>
        private static readonly ZIAnimType Pending = Sprites.UI.Menus.Challenges.Pending;
        private static readonly ZIAnimType Complete = Sprites.UI.Menus.Challenges.Complete;
        private static readonly ZIAnimType Failed = Sprites.UI.Menus.Challenges.Failed;

        private readonly AchievementEvent hit = new AchievementEvent();
        private readonly AchievementEvent blunder = new AchievementEvent();
        private readonly List<String> messages = new List<String>();

        private AchievementEventChecker On(AchievementEvent expected)
        {
            return (achievementEvent, localPlayer) => achievementEvent == expected;
        }

        private UnlockChallengeTracker Track(AchievementEventChecker[] required, AchievementEventChecker[] failure,
            Maybe<Func<IEnumerable<CardType>, Boolean>> deckChecker, Boolean indicateWinRequired = false)
        {
            var challenge = new UnlockChallengeType()
            {
                Name = "Iron Will",
                MilestoneText = "Iron Will unlocked",
                RequiredEvents = required,
                FailureEvents = failure,
                DeckChecker = deckChecker,
            };
            // The deck is empty, and every text the tracker reports is added to messages, which
            // all trackers built in one test share.
            return new UnlockChallengeTracker(challenge, new CardType[0], messages.Add, true, indicateWinRequired);
        }

        private static ZIAnimType[] Row(UnlockChallengeTracker tracker)
        {
            return tracker.GetScene().Items.Select((item) => item.Sprite).ToArray();
        }

        [Fact]
        public void TheDeckCheckSettlesAtOnce()
        {
            var failing = Track(new[] { On(hit) }, new[] { On(blunder) }, Maybe.Just<Func<IEnumerable<CardType>, Boolean>>((deck) => false));
            failing.RecordAchievementEvent(hit, new PlayerMirror());

            // A deck that fails the check settles the challenge as failed at construction, so the
            // later hit counts for nothing.
            Assert.False(failing.Completed);
            Assert.Empty(messages);
            Assert.Equal(new[] { Pending, Failed, Pending, Failed, Pending }, Row(failing));
            var crossed = failing.GetScene().Items;
            // The first two sprites share one area, so the Failed icon is drawn over a Pending
            // one.
            Assert.Equal(crossed[0].Area, crossed[1].Area);

            var passing = Track(new AchievementEventChecker[0], new AchievementEventChecker[0], Maybe.Just<Func<IEnumerable<CardType>, Boolean>>((deck) => true));

            // With nothing required and a passing deck, the challenge completes as soon as it is
            // built and reports its milestone text.
            Assert.True(passing.Completed);
            Assert.Equal(new[] { "MILESTONE: Iron Will unlocked" }, messages);
            Assert.Equal(new[] { Complete }, Row(passing));

            messages.Clear();
            var stillRequired = Track(new[] { On(hit) }, new AchievementEventChecker[0], Maybe.Just<Func<IEnumerable<CardType>, Boolean>>((deck) => true));
            // A passing deck is not enough while a required event remains; the hit then completes
            // the challenge.
            Assert.False(stillRequired.Completed);
            Assert.Empty(messages);

            stillRequired.RecordAchievementEvent(hit, new PlayerMirror());
            Assert.True(stillRequired.Completed);
            Assert.Equal(new[] { "MILESTONE: Iron Will unlocked" }, messages);
        }

        [Fact]
        public void AFailureEventWinsOverARequiredOneAndNothingAfterItCounts()
        {
            // The failure checker accepts any event, so the same hit that would meet the
            // requirement fails the challenge instead.
            var tracker = Track(new[] { On(hit) }, new AchievementEventChecker[] { (achievementEvent, localPlayer) => true }, Maybe.Nothing);

            tracker.RecordAchievementEvent(hit, new PlayerMirror());

            Assert.False(tracker.Completed);
            Assert.Empty(messages);
            Assert.Equal(new[] { Pending, Failed, Pending }, Row(tracker));
        }

        [Fact]
        public void EachEventConsumesOneRequiredCheckerAndTheLastAsksForTheWin()
        {
            var tracker = Track(new[] { On(hit), On(hit) }, new[] { On(blunder) }, Maybe.Nothing, indicateWinRequired: true);

            tracker.RecordAchievementEvent(hit, new PlayerMirror());
            // One hit uses up only the first of the two required checkers.
            Assert.False(tracker.Completed);
            Assert.Empty(messages);

            tracker.RecordAchievementEvent(hit, new PlayerMirror());
            Assert.True(tracker.Completed);
            // With indicateWinRequired, the completion text names the challenge and asks for a win
            // instead of giving the milestone text.
            Assert.Equal(new[] { "STORY CHALLENGE: \"Iron Will\" is complete - now win the match for it to count!" }, messages);
        }

        [Fact]
        public void TheRowShowsEventsDoneAndLeftAndAWideRowIsScaled()
        {
            var tracker = Track(new[] { On(hit), On(hit), On(hit) }, new[] { On(blunder) }, Maybe.Nothing);
            tracker.RecordAchievementEvent(hit, new PlayerMirror());

            // One of the three required events is done, so one Complete icon shows among four.
            Assert.Equal(new[] { Pending, Complete, Pending, Pending }, Row(tracker));
            var scene = tracker.GetScene();
            // Four 64-wide icons make 256, scaled by 0.85 to 217.6; each icon starts 64 × 0.85 =
            // 54.4 after the one before, with no gap.
            Assert.Equal(4 * 64 * 0.85f, scene.Bounds.Width, 3);
            Assert.Equal(new[] { 0f, 54.4f, 108.8f, 163.2f }, scene.Items.Select((item) => (Single)Math.Round(item.Area.X, 1)));

            var narrow = Track(new[] { On(hit), On(hit) }, new AchievementEventChecker[0], Maybe.Nothing);
            // Two icons stay at full size: 2 × 64 = 128.
            Assert.Equal(128f, narrow.GetScene().Bounds.Width);
        }
    }
}
