/*
 * Holds a CardTypes helper that fills the empty squares directly above and below a marcher with
 * new musket militia, plus the ID enumeration that gives each card type a fixed integer value. The
 * helper gathers every qualifying square before deploying anything. Its boolean result then
 * reports whether anything was placed, and a one-shot flag can mark only the first deployment. The
 * enumeration mixes explicitly numbered members with runs that count up from the last explicit
 * value, so where a member sits in the file can decide its number.
 */
using System.Collections.Generic;
using Impeller;

namespace Pressurizer
{
    public static partial class CardTypes
    {
        /// <summary>
        /// Returns true when at least one militia was deployed, and false when no square above or
        /// below marcherLocation qualified; in the false case no marcher is created.
        /// </summary>
        private static bool DeployMilitiaAboveAndBelow(IBattlefieldCardCommands battlefield, IPlayerCardCommands player, Entity marcher, Index2 marcherLocation)
        {
            // Qualifying squares are gathered first, so the deploy loop knows which deployment is
            // first and nothing is placed until both squares have been checked.
            var targets = new List<Index2>();
            foreach (var target in marcherLocation.AboveAndBelow)
            {
                // An occupied square is skipped outright; only empty squares have their trap
                // checked.
                if (battlefield.IsGridLocationEmpty(target))
                {
                    var trapState = battlefield.GetSquare(target).Value.TrapState;
                    // A trap whose type blocks infantry rules the square out; Or(true) supplies
                    // the answer when there is no trap to test, so a trap-free empty square
                    // qualifies.
                    if (trapState.Apply((trap) => !trap.Type.BlocksInfantry).Or(true))
                    {
                        targets.Add(target);
                    }
                }
            }

            if (targets.Count > 0)
            {
                // Only the first deployment receives true here. With two open squares, the first
                // DeployMarcher call gets true in this argument and the second gets false.
                bool add_cavalry_fx = true;
                foreach (var target in targets)
                {
                    // Each qualifying square gets a newly created MusketMilitia marcher owned by
                    // player, with startAsSpent false.
                    battlefield.DeployMarcher(target, battlefield.CreateMarcher(CardTypes.MusketMilitia, player), true,
                        add_cavalry_fx, startAsSpent: false);

                    add_cavalry_fx = false;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// A member with an explicit value keeps it wherever new members are inserted. A member
        /// without one takes the previous value plus one, so inserting into an implicit run
        /// renumbers every later member up to the next explicit assignment. Zero is Invalid, so a
        /// default-initialized ID is Invalid.
        /// </summary>
        public enum ID
        {
            /// <summary>
            /// Invalid enumeration value.
            /// </summary>
            Invalid = 0,

            /// <summary>
            /// Every member from here through FortPhantomElevator_BottomLeft carries an explicit
            /// value, 1 to 209 with no gaps or repeats, so reordering these lines changes no
            /// number.
            /// </summary>
            PrototypeChassis = 1,
            PopupChassis = 2,
            SurplusChassis = 3,
            JetpackChassis = 4,
            LightChassis = 5,
            ArmorChassis = 6,
            HeavyChassis = 7,
            FailingHulkWreckage = 8,
            FailingHulk = 9,
            SaboteurHulk = 10,
            OverpressurizedHulk = 11,
            EarthmoverHulk = 12,
            ConcealedChassis = 13,
            SkirmishChassis = 14,

            Zouaves = 15,
            VeteranRiflemen = 16,
            InexperiencedRiflemen = 17,
            Cavalry = 18,
            Scout = 19,
            Raider = 20,

            MiningEngineer = 21,
            ShotgunMilitia = 22,
            MusketMilitia = 23,
            Lumberjack = 24,

            Sharpshooter = 25,
            EagleWarriors = 26,
            FoxRunnerUnarmed = 27,
            FoxRunnerArmed = 28,
            AssaultPioneer = 29,
            Miner = 30,

            MaxsTrumpet = 31,
            Trumpet = 32,
            CongreveRocket = 33,
            ImprovedMusket = 34,
            RifledMusket = 35,
            LightCannon = 36,

            Revolver = 37,
            HeavyWrench = 38,
            OfficersSaber = 39,
            CavalrySaber = 40,
            MiningDrill = 41,
            WoodChipper = 42,

            GrapeshotCannon = 43,
            HarpoonCannon = 44,
            ArrowBarrageLauncher = 45,
            Tomahawk = 46,

            SecondaryFlag = 47,
            ZebulonsCat = 48,
            MkIIUpgradeKit = 49,
            RedundantSystems = 50,
            SupplementalArmor = 51,

            Camouflage = 52,
            Maneuver = 53,
            Repair = 54,
            SupplyDrop = 55,
            Diversion = 56,
            Sabotage = 57,
            FullSteamAhead = 58,
            TacticalAdvantage = 59,
            Barricade = 60,
            ArtilleryStrike = 61,
            LockedAndLoaded = 62,
            TerribleWeather = 63,
            BearTrap = 64,
            Prospect = 65,
            Militia = 66,
            EconomicVictory = 67,
            ChainOfCommand = 68,
            RaiderSlipThrough = 69,
            Dynamite = 70,
            UNUSED_TNTDetonate = 71,

            CarbineMusket = 72,
            PropLightWreckage = 73,
            PropHeavyWreckage = 74,
            FlameJets = 75,
            FoxRunnersScatter = 76,
            AssaultPioneersBarricade = 77,
            JetpackChassisEngageJets = 78,
            ServerChassis = 79,
            BusboyChassis = 80,
            ServiceCart = 81,
            PropMachinery = 82,
            WarehouseSentryCongreveRocket = 83,
            RocketAutomaton = 84,
            RocketAutomatonDetonate = 85,
            WarehouseSentry = 86,

            EagleWarriorsFlank = 87,
            SkirmishChassisDodge = 88,

            PropBunker = 89,
            PropEntrenchedRiflemen = 90,

            PinpointArtillery = 91,
            GoliathSquad = 92,
            PrimaryFlag = 93,
            SuperGoliathOld = 94,
            SuperGoliathWreckingBall = 95,
            SuperGoliathVents = 96,
            SuperGoliathAdvance = 97,

            VisionaryShell = 98,
            EntrenchedShell = 99,
            VictoryShell = 100,
            OnslaughtShell = 101,

            InfernoCannon = 102,
            RayOfTerror = 103,
            InvulnerabilityDynamo = 104,

            // Ironclad
            SymbolOfAuthority = 105,
            AssaultSaber = 106,
            AssaultSaberPressTheAssault = 107,
            TheInvisibleHand = 108,
            BurnTheNation = 109,
            PropEntrenchedRiflemen2 = 110,

            GatlingGun = 111,

            FireTheMortars = 112,
            ArmoredBarricade = 113,

            GliderMilitia = 114,

            AirshipBombardment = 115,

            PropTree = 116,

            MilitiaSquad = 117,
            IndustrialChassis = 118,
            VinVitae = 119,

            Banjo = 120,

            Plow = 121,
            SportingRifle = 122,
            TopHat = 123,
            HuntingCap = 124,
            ExtendedWarranty = 125,

            SuperTitan = 126,
            SuperGoliath = 127,

            HoledUpGunslinger = 128,
            Gunslinger = 129,
            WarehouseSentryManeuver = 130,
            JeffersonStatue = 131,

            AssaultPioneerBarricade = 132,
            Technician = 133,
            DuelingPistol = 134,

            Dmitry = 135,
            ThrowingTomahawk = 136,

            Cow = 137,

            GeneratorShell = 138,

            PlowAction = 139,
            TrapDoorMilitia = 140,

            LightBarricade = 141,

            ServingChassis = 142,

            FAKE_SpanishGuitar = 143,
            FAKE_Drum = 144,
            FAKE_Harmonophone = 145,
            FAKE_CreditsChassis = 146,
            FAKE_CreditsChassis2 = 147,

            ServingChassisEquippable = 148,

            MeatCleaver = 149,
            ServingPlatter = 150,

            KitchenBarricade1 = 151,
            KitchenBarricade2 = 152,
            KitchenBarricadeShooter = 153,

            RevisedPrototype = 154,
            FieldAdjustment = 155,

            ConfederateAssassin = 156,
            ArtilleryStrikeCheaper = 157,
            TechnicianFree = 158,
            GoliathSquadWithHeavy = 159,

            IroncladWreckage = 160,
            JeffersonStatueRough = 161,

            IroncladWreckage2 = 162,
            IroncladWreckage3 = 163,

            Cow2 = 164,

            ChefsKnife = 165,

            BanditZebulon = 166,

            PrototypeShell = 167,
            PrototypeChassisCoalPowered = 168,
            PrototypeShellCoalPowered = 169,

            LoadTheCoal = 170,
            CoalReserves = 171,

            // Ironclad included in tutorial
            TheEmancipator = 172,
            Saboteur = 173,
            FranksIronclad = 174,

            MercenaryCannoneer = 175,
            ConfederateCannoneer = 176,

            DmitryBaklovitch = 177,

            VisionaryShellForPlayer = 178,
            EntrenchedShellForPlayer = 179,
            VictoryShellForPlayer = 180,
            OnslaughtShellForPlayer = 181,
            GeneratorShellForPlayer = 182,

            TheMotivator = 183,
            AntiMaterielRifle = 184,

            DesperadoHat = 185,

            EagleWarrior = 186,

            ArrowBarrageEmplacementBase = 187,
            ArrowBarrageEmplacementPart = 188,

            PlantationBuilding = 189,

            RayOfTerrorNew = 190,
            PinpointArtilleryNew = 191,

            BanditZebulonReturn = 192,

            LightChassisUnion = 193,
            ZouavesUnion = 194,
            CavalrySaberUnion = 195,
            SaboteurSlipThrough = 196,
            PlantationStatue = 197,
            CongreveRocketUnion = 198,
            ScoutUnion = 199,
            PlantationTreeA = 200,
            PlantationRifleman = 201,
            Reinforcements = 202,
            DmitryForPlayer = 203,
            DefensivePosture = 204,

            // u17
            EscapePlan = 205,
            ReinforcedFrame = 206,
            SecondaryFlagDmitry = 207,

            // u15
            FortPhantomPrototypeDoors = 208,
            FortPhantomElevator_BottomLeft = 209,
            /// <summary>
            /// From here the values are implicit: FortPhantomTurret_BottomLeft is 210,
            /// FortPhantomFlameJets 211, FortPhantomBoss 212, FortPhantomBossInvisibleSegment 213
            /// and FortPhantomPrototype 214.
            /// </summary>
            FortPhantomTurret_BottomLeft,
            FortPhantomFlameJets,
            FortPhantomBoss,
            FortPhantomBossInvisibleSegment,
            FortPhantomPrototype,
            /// <summary>
            /// The explicit 215 equals what counting on from FortPhantomPrototype (214) gives, so
            /// it leaves no gap; PlantationTreeB and PlantationTreeC follow as 216 and 217.
            /// </summary>
            PlantationBuildingInvisibleSegment = 215,
            PlantationTreeB,
            PlantationTreeC,

            // Franco-Prussian
            LightMarcheur = 218,
            /// <summary>
            /// BarrageMarcheur is 219, and the members below keep counting by one with no explicit
            /// value until FiringLine, so this run spans 219 to 243 with CavalryHelmet last.
            /// </summary>
            BarrageMarcheur,
            RampartMarcheur,
            Voltigeur,
            FrenchOfficer,
            FrenchZouave,
            FrenchCannoneer,

            Mitrailleuse,
            Sabre,
            Epee,
            Dragon,
            CuirassiersHelmet,

            // FP Combat cards
            SwiftAssault,
            Retreat,

            // Prussian Walkers
            Eisenwalker,
            Jagerwalker,
            Blitzwalker,
            Grenadier,
            Medic,
            Jager,
            PrussianConscript,
            BreechLoadingCannon,
            NeedleRifle,
            Spear,
            Flugelhorn,
            CavalryHelmet,

            // FP Missions
            FiringLine = 244,
            Eisen,

            // Rest of fort phantom subsegments
            FortPhantomElevator_TopLeft,
            FortPhantomElevator_TopRight,
            FortPhantomElevator_BottomRight,
            FortPhantomTurret_TopLeft,
            FortPhantomTurret_TopRight,
            FortPhantomTurret_BottomRight,

            // FP Playtest
            BarrageMarcheurReload,
            JagerManeuver,

            // FP Finalize
            WorkInProgress,
            HedgeA,
            VersaillesFountain,
            InfernoCannonForPlayer,

            EagleWarriorForPlayer,
            LionStatueTop,
            LionStatueBottom,
            ForestTreeA,
            ForestTreeB,

            // UE An Unexpected Obstacle
            BerlinBarricade,
            RampartMarcheurImmobile,
            ConscriptSquad,
        }
    }
}
