/*
 * Battlefield types for card actions: an action delegate gets the battlefield, the acting player,
 * a marcher and a grid location, and through the battlefield interface it can test a location,
 * look up its square, create a marcher for a card and deploy it.
 */
using System;
using Impeller;

namespace Pressurizer
{
    public sealed class SmartPlayer
    {
        public sealed class Rule
        {
        }
    }

    public delegate Boolean BattlefieldActionDelegate(IBattlefieldCardCommands battlefield, IPlayerCardCommands player, Entity marcher, Index2 location);

    public delegate Boolean BattlefieldSingleTargetActionDelegate();

    public sealed class Entity
    {
    }

    public sealed class MarcherAndLocation
    {
    }

    public sealed class BattlefieldSquareAndLocation
    {
    }

    public sealed class BattlefieldSquare
    {
        public Maybe<TrapState> TrapState;
    }

    public interface IBattlefieldCardCommands
    {
        Boolean IsGridLocationEmpty(Index2 location);

        /// <summary>
        /// Returns a Maybe, so check HasValue before reading Value, which throws on Nothing.
        /// </summary>
        Maybe<BattlefieldSquare> GetSquare(Index2 location);

        Entity CreateMarcher(CardType card, IPlayerCardCommands owner);

        void DeployMarcher(Index2 location, Entity marcher, Boolean playDeploySound, Boolean addCavalryFx, Boolean startAsSpent);
    }

    public interface IPlayerCardCommands
    {
    }
}
