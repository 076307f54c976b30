/*
 * An unlock challenge's definition: checkers for the events it needs and for the events that fail
 * it, plus an optional test of the deck's cards; each checker judges one event against the local
 * player.
 */
using System;
using System.Collections.Generic;
using Impeller;

namespace Pressurizer
{
    public sealed class UnlockChallengeType
    {
        public String Name;
        public String MilestoneText;
        public IEnumerable<AchievementEventChecker> RequiredEvents;
        public IEnumerable<AchievementEventChecker> FailureEvents;
        public Maybe<Func<IEnumerable<CardType>, Boolean>> DeckChecker;
    }

    public delegate Boolean AchievementEventChecker(AchievementEvent achievementEvent, PlayerMirror localPlayer);

    public sealed class AchievementEvent
    {
    }

    public sealed class PlayerMirror
    {
    }
}
