/*
 * Tracks one unlock challenge through a match. It runs a one-time deck check at construction,
 * treats any matching failure event as a permanent failure, and ticks off required events one per
 * recorded event. Success goes through the supplied callback as soon as the last required event is
 * consumed. It is also reported at construction when a passing deck check meets an empty required
 * list, so it is reported at most once. GetScene draws the same state as a row of pending,
 * complete and failed icons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Impeller;

namespace Pressurizer
{
    public sealed class UnlockChallengeTracker
    {
        public readonly UnlockChallengeType Challenge;
        private readonly List<AchievementEventChecker> requiredCheckers;
        private readonly Action<String> reportMessage;
        private readonly Boolean showCompletionMessage;
        private readonly Boolean indicateWinRequired;
        private Boolean failed;

        public UnlockChallengeTracker(
            UnlockChallengeType challenge,
            IEnumerable<CardType> deck,
            Action<String> reportMessage,
            Boolean showCompletionMessage,
            Boolean indicateWinRequired)
        {
            this.Challenge = challenge;
            // Copied into a private list, so removing matched checkers leaves the challenge's own
            // list untouched.
            this.requiredCheckers =
                new List<AchievementEventChecker>(Challenge.RequiredEvents);
            this.reportMessage = reportMessage;
            this.showCompletionMessage = showCompletionMessage;
            this.indicateWinRequired = indicateWinRequired;

            // Without a deck checker, nothing is reported here even when there are no required
            // events.
            if (Challenge.DeckChecker.HasValue)
            {
                if (Challenge.DeckChecker.Value(deck))
                {
                    if (Completed)
                    {
                        ReportSuccess();
                    }
                }
                else
                {
                    // Nothing ever clears failed, so a rejected deck fails the challenge for the
                    // whole match.
                    failed = true;
                }
            }
        }

        public void RecordAchievementEvent(AchievementEvent achievementEvent, PlayerMirror localPlayer)
        {
            if (failed)
                return;

            // Failure checkers run first, so an event matching both kinds fails the challenge
            // instead of advancing it. Failure still applies after success was reported, turning
            // Completed back to false.
            foreach (var checker in Challenge.FailureEvents)
            {
                if (checker(achievementEvent, localPlayer))
                {
                    failed = true;
                    return;
                }
            }

            // Only the first matching required checker is removed per event. The return right
            // after RemoveAt means the shifted list is never walked further.
            for (int i = 0; i < requiredCheckers.Count; i++)
            {
                if (requiredCheckers[i](achievementEvent, localPlayer))
                {
                    requiredCheckers.RemoveAt(i);

                    if (Completed)
                    {
                        ReportSuccess();
                    }

                    return;
                }
            }
        }

        private void ReportSuccess()
        {
            if (showCompletionMessage)
            {
                if (indicateWinRequired)
                {
                    reportMessage(string.Format(L._("STORY CHALLENGE: \"{0}\" is complete - now win the match for it to count!"), Challenge.Name));
                }
                else
                {
                    reportMessage(string.Format(L._("MILESTONE: {0}"), Challenge.MilestoneText));
                }
            }
        }

        /// <summary>
        /// Also true for a challenge with no required events that has not failed.
        /// </summary>
        public Boolean Completed { get { return (requiredCheckers.Count == 0 && !failed); } }

        public Scene GetScene()
        {
            var scene = Scene.Empty;

            // Once failed is set, every failure icon shows the failed overlay, whatever set it,
            // including a rejected deck.
            for (int i = 0; i < Challenge.FailureEvents.Count(); i++)
            {
                if (failed)
                {
                    scene = scene.AddAt(RectRegion.Right, 0,
                        Sprites.UI.Menus.Challenges.Pending.Scene
                        .AddAtCenter(Sprites.UI.Menus.Challenges.Failed.Scene));
                }
                else
                {
                    scene = scene.AddAt(RectRegion.Right, 0,
                        Sprites.UI.Menus.Challenges.Pending.Scene);
                }
            }

            if (Challenge.DeckChecker.HasValue)
            {
                if (failed)
                {
                    scene = scene.AddAt(RectRegion.Right, 0,
                        Sprites.UI.Menus.Challenges.Pending.Scene
                        .AddAtCenter(Sprites.UI.Menus.Challenges.Failed.Scene));
                }
                else
                {
                    scene = scene.AddAt(RectRegion.Right, 0,
                        Sprites.UI.Menus.Challenges.Complete.Scene);
                }
            }

            // Icons show how many required events are done, not which ones. With three required
            // events and one left, i = 2 and i = 1 draw Complete and i = 0 draws Pending.
            for (int i = Challenge.RequiredEvents.Count() - 1; i >= 0; i--)
            {
                if (i >= requiredCheckers.Count)
                {
                    scene = scene.AddAt(RectRegion.Right, 0,
                        Sprites.UI.Menus.Challenges.Complete.Scene);
                }
                else
                {
                    scene = scene.AddAt(RectRegion.Right, 0,
                        Sprites.UI.Menus.Challenges.Pending.Scene);
                }
            }

            // Rows wider than 250 units are scaled down to 85 percent.
            if (scene.Bounds.Width > 250f)
            {
                scene = scene.Scale(0.85f);
            }

            return scene;
        }
    }
}
