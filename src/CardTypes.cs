/*
 * Declares, within the static partial class CardTypes, a catalog of shared CardType instances and
 * private static slots for SmartPlayer.Rule objects, two kinds of battlefield action delegates,
 * and Func selectors, filters and scorers, the last of which need the System namespace imported
 * here. Each CardType field is built once by its initializer when the type is initialized and
 * keeps that reference for the life of the process, so code can tell card types apart by
 * reference. The rule, delegate and Func fields have no initializer and hold null until code
 * inside CardTypes assigns them. Being static, the class is never instantiated, and its fields are
 * reached only through the type name.
 */
using System;

namespace Pressurizer
{
	public static partial class CardTypes
	{
		/// <summary>
		/// The Rule slots are numbered 01 to 50 but are interleaved with the delegate slots, so
		/// declaration order does not follow the number. As static reference fields without
		/// initializers, all of them start as null. A reader that runs before the matching
		/// assignment gets null, so it must either check for null or be sure the assignment has
		/// already happened.
		/// </summary>
		private static SmartPlayer.Rule aiRule01;
		private static SmartPlayer.Rule aiRule02;
		private static SmartPlayer.Rule aiRule03;
		private static SmartPlayer.Rule aiRule04;
		private static SmartPlayer.Rule aiRule05;
		private static SmartPlayer.Rule aiRule06;
		private static SmartPlayer.Rule aiRule07;
		private static SmartPlayer.Rule aiRule08;
		private static SmartPlayer.Rule aiRule09;
		private static SmartPlayer.Rule aiRule10;
		private static SmartPlayer.Rule aiRule11;
		/// <summary>
		/// The BattlefieldActionDelegate slots are numbered 01 to 15. They are not readonly, so
		/// code in CardTypes may replace one at any time. A caller that copied the field's value
		/// earlier keeps invoking the old delegate, because a delegate variable holds its own
		/// reference rather than a link to the field.
		/// </summary>
		private static BattlefieldActionDelegate battlefieldAction01;
		/// <summary>
		/// The BattlefieldSingleTargetActionDelegate slots are also numbered 01 to 15. They cannot
		/// be stored in the BattlefieldActionDelegate slots, nor the reverse, because distinct
		/// delegate types are not assignment-compatible in C#, even when their signatures match.
		/// Invoking any of these slots while it is still null throws NullReferenceException.
		/// </summary>
		private static BattlefieldSingleTargetActionDelegate singleTargetAction01;
		private static SmartPlayer.Rule aiRule12;
		private static BattlefieldSingleTargetActionDelegate singleTargetAction02;
		private static SmartPlayer.Rule aiRule13;
		private static BattlefieldSingleTargetActionDelegate singleTargetAction03;
		private static SmartPlayer.Rule aiRule14;
		private static BattlefieldActionDelegate battlefieldAction02;
		private static SmartPlayer.Rule aiRule15;
		private static BattlefieldSingleTargetActionDelegate singleTargetAction04;
		private static SmartPlayer.Rule aiRule16;
		private static BattlefieldSingleTargetActionDelegate singleTargetAction05;
		private static SmartPlayer.Rule aiRule17;
		private static BattlefieldActionDelegate battlefieldAction03;
		private static BattlefieldActionDelegate battlefieldAction04;
		private static BattlefieldSingleTargetActionDelegate singleTargetAction06;
		private static BattlefieldActionDelegate battlefieldAction05;
		private static BattlefieldSingleTargetActionDelegate singleTargetAction07;
		private static SmartPlayer.Rule aiRule18;
		private static BattlefieldActionDelegate battlefieldAction06;
		private static BattlefieldActionDelegate battlefieldAction07;
		private static SmartPlayer.Rule aiRule19;
		private static SmartPlayer.Rule aiRule20;
		private static SmartPlayer.Rule aiRule21;
		private static SmartPlayer.Rule aiRule22;
		private static SmartPlayer.Rule aiRule23;
		private static SmartPlayer.Rule aiRule24;
		private static SmartPlayer.Rule aiRule25;
		private static BattlefieldActionDelegate battlefieldAction08;
		private static BattlefieldSingleTargetActionDelegate singleTargetAction08;
		private static SmartPlayer.Rule aiRule26;
		private static SmartPlayer.Rule aiRule27;
		private static SmartPlayer.Rule aiRule28;
		private static SmartPlayer.Rule aiRule29;
		private static SmartPlayer.Rule aiRule30;
		private static BattlefieldActionDelegate battlefieldAction09;
		private static BattlefieldSingleTargetActionDelegate singleTargetAction09;
		private static BattlefieldActionDelegate battlefieldAction10;
		private static SmartPlayer.Rule aiRule31;
		private static BattlefieldSingleTargetActionDelegate singleTargetAction10;
		private static SmartPlayer.Rule aiRule32;
		private static SmartPlayer.Rule aiRule33;
		private static BattlefieldActionDelegate battlefieldAction11;
		private static SmartPlayer.Rule aiRule34;
		private static BattlefieldActionDelegate battlefieldAction12;
		private static BattlefieldSingleTargetActionDelegate singleTargetAction11;
		private static BattlefieldSingleTargetActionDelegate singleTargetAction12;
		private static SmartPlayer.Rule aiRule35;
		private static SmartPlayer.Rule aiRule36;
		private static SmartPlayer.Rule aiRule37;
		private static SmartPlayer.Rule aiRule38;
		private static SmartPlayer.Rule aiRule39;
		private static SmartPlayer.Rule aiRule40;
		private static SmartPlayer.Rule aiRule41;
		private static SmartPlayer.Rule aiRule42;
		private static BattlefieldSingleTargetActionDelegate singleTargetAction13;
		private static SmartPlayer.Rule aiRule43;
		private static BattlefieldSingleTargetActionDelegate singleTargetAction14;
		private static SmartPlayer.Rule aiRule44;
		private static SmartPlayer.Rule aiRule45;
		private static SmartPlayer.Rule aiRule46;
		private static SmartPlayer.Rule aiRule47;
		private static SmartPlayer.Rule aiRule48;
		private static BattlefieldActionDelegate battlefieldAction13;
		private static SmartPlayer.Rule aiRule49;
		private static BattlefieldSingleTargetActionDelegate singleTargetAction15;
		private static SmartPlayer.Rule aiRule50;
		private static BattlefieldActionDelegate battlefieldAction14;
		private static BattlefieldActionDelegate battlefieldAction15;
		/// <summary>
		/// This is one of five selectors, numbered 1 to 5, that share the type
		/// Func&lt;MarcherAndLocation, Entity&gt;. Because the type is the same, any of them can be
		/// stored in another's slot. Each maps one MarcherAndLocation to one Entity, so used as an
		/// Enumerable.Select projection it turns a sequence of three pairs into three entities, in
		/// the same order.
		/// </summary>
		private static Func<MarcherAndLocation, Entity> marcherEntitySelector1;
		/// <summary>
		/// A predicate over TrapState. If it is passed to Enumerable.Where, items for which it
		/// returns true are kept and the rest are dropped. Until it is assigned it is null, and
		/// Where rejects a null predicate with ArgumentNullException.
		/// </summary>
		private static Func<TrapState, bool> trapStateFilter;
		private static Func<MarcherAndLocation, Entity> marcherEntitySelector2;
		private static Func<MarcherAndLocation, Entity> marcherEntitySelector3;
		private static Func<MarcherAndLocation, Entity> marcherEntitySelector4;
		/// <summary>
		/// squareFilter1 and squareFilter2 share the type Func&lt;BattlefieldSquareAndLocation,
		/// bool&gt; but are separate fields. Assigning one leaves the other as it was, so each must
		/// be set on its own before use.
		/// </summary>
		private static Func<BattlefieldSquareAndLocation, bool> squareFilter1;
		/// <summary>
		/// A predicate over EquipmentState. It follows the same null rule as the other filters: it
		/// must be assigned before anything invokes it.
		/// </summary>
		private static Func<EquipmentState, bool> equipmentStateFilter;
		private static Func<MarcherAndLocation, Entity> marcherEntitySelector5;
		private static Func<BattlefieldSquareAndLocation, bool> squareFilter2;
		/// <summary>
		/// Produces one int for each BattlefieldSquareAndLocation, which fits ordering and maximum
		/// queries. For example, Enumerable.OrderBy with this scorer lists a square scoring 3
		/// before one scoring 7, and a tie keeps the input order because OrderBy is a stable sort.
		/// </summary>
		private static Func<BattlefieldSquareAndLocation, int> squareScore;
		/// <summary>
		/// Produces one int for each Entity. Passed to Enumerable.Max, scores of 2, 5 and 4 give 5.
		/// Max over an empty sequence of int throws InvalidOperationException, so an empty entity
		/// set has to be handled before that call.
		/// </summary>
		private static Func<Entity, int> entityScore;
		/// <summary>
		/// entityFilter1 and entityFilter2 are two independent Func&lt;Entity, bool&gt; predicates.
		/// Combining them, for example by applying Where twice, keeps only the entities that both
		/// accept.
		/// </summary>
		private static Func<Entity, bool> entityFilter1;
		private static Func<Entity, bool> entityFilter2;

		/// <summary>
		/// From here down, each CardType is created by its field initializer with the parameterless
		/// constructor, and nothing in this declaration sets its properties. Initializers within
		/// this declaration run in the order they are written, from this field down to
		/// ConscriptSquad. They run no later than the first access to a static field of CardTypes.
		/// The readonly modifier stops the field from being reassigned after initialization, but it
		/// does not stop changes to the object the field points to.
		/// </summary>
		public static readonly CardType PrototypeChassis = new CardType();
		public static readonly CardType PopupChassis = new CardType();
		public static readonly CardType SurplusChassis = new CardType();
		public static readonly CardType JetpackChassis = new CardType();
		public static readonly CardType LightChassis = new CardType();
		public static readonly CardType ArmorChassis = new CardType();
		public static readonly CardType HeavyChassis = new CardType();
		/// <summary>
		/// Private card fields such as this one can be referenced only by code inside CardTypes,
		/// including its nested types. Public ones can be read anywhere as CardTypes.Name. The
		/// access modifier decides who can reach the instance, not when it is created.
		/// </summary>
		private static readonly CardType FailingHulkWreckage = new CardType();
		private static readonly CardType FailingHulk = new CardType();
		public static readonly CardType SaboteurHulk = new CardType();
		public static readonly CardType OverpressurizedHulk = new CardType();
		public static readonly CardType EarthmoverHulk = new CardType();
		public static readonly CardType ConcealedChassis = new CardType();
		public static readonly CardType SkirmishChassis = new CardType();
		public static readonly CardType Zouaves = new CardType();
		public static readonly CardType VeteranRiflemen = new CardType();
		public static readonly CardType InexperiencedRiflemen = new CardType();
		/// <summary>
		/// This private field sits among public ones. Code outside the class that needs this
		/// instance has to obtain it through a member of CardTypes, since the field name itself is
		/// not visible to that code.
		/// </summary>
		private static readonly CardType Cavalry = new CardType();
		public static readonly CardType Scout = new CardType();
		public static readonly CardType Raider = new CardType();
		public static readonly CardType MiningEngineer = new CardType();
		public static readonly CardType ShotgunMilitia = new CardType();
		public static readonly CardType MusketMilitia = new CardType();
		public static readonly CardType Lumberjack = new CardType();
		public static readonly CardType Sharpshooter = new CardType();
		private static readonly CardType EagleWarriors = new CardType();
		public static readonly CardType FoxRunnerUnarmed = new CardType();
		public static readonly CardType FoxRunnerArmed = new CardType();
		public static readonly CardType AssaultPioneer = new CardType();
		private static readonly CardType Miner = new CardType();
		public static readonly CardType MaxsTrumpet = new CardType();
		public static readonly CardType Trumpet = new CardType();
		public static readonly CardType CongreveRocket = new CardType();
		public static readonly CardType ImprovedMusket = new CardType();
		public static readonly CardType RifledMusket = new CardType();
		public static readonly CardType LightCannon = new CardType();
		public static readonly CardType Revolver = new CardType();
		public static readonly CardType HeavyWrench = new CardType();
		public static readonly CardType OfficersSaber = new CardType();
		public static readonly CardType CavalrySaber = new CardType();
		public static readonly CardType MiningDrill = new CardType();
		public static readonly CardType WoodChipper = new CardType();
		public static readonly CardType GrapeshotCannon = new CardType();
		private static readonly CardType HarpoonCannon = new CardType();
		public static readonly CardType ArrowBarrageLauncher = new CardType();
		public static readonly CardType Tomahawk = new CardType();
		public static readonly CardType SecondaryFlag = new CardType();
		public static readonly CardType ZebulonsCat = new CardType();
		public static readonly CardType MkIIUpgradeKit = new CardType();
		public static readonly CardType RedundantSystems = new CardType();
		public static readonly CardType SupplementalArmor = new CardType();
		public static readonly CardType Camouflage = new CardType();
		public static readonly CardType Maneuver = new CardType();
		public static readonly CardType Repair = new CardType();
		private static readonly CardType SupplyDrop = new CardType();
		private static readonly CardType Diversion = new CardType();
		private static readonly CardType Sabotage = new CardType();
		public static readonly CardType FullSteamAhead = new CardType();
		public static readonly CardType TacticalAdvantage = new CardType();
		private static readonly CardType Barricade = new CardType();
		/// <summary>
		/// ArtilleryStrike and ArtilleryStrikeCheaper are built by separate initializers. Any state
		/// held by one object stays apart from the other, and a reference check against one never
		/// matches the other.
		/// </summary>
		public static readonly CardType ArtilleryStrike = new CardType();
		public static readonly CardType LockedAndLoaded = new CardType();
		private static readonly CardType TerribleWeather = new CardType();
		private static readonly CardType BearTrap = new CardType();
		private static readonly CardType Prospect = new CardType();
		public static readonly CardType Militia = new CardType();
		private static readonly CardType EconomicVictory = new CardType();
		public static readonly CardType ChainOfCommand = new CardType();
		public static readonly CardType RaiderSlipThrough = new CardType();
		public static readonly CardType Dynamite = new CardType();
		public static readonly CardType UNUSED_TNTDetonate = new CardType();
		public static readonly CardType CarbineMusket = new CardType();
		public static readonly CardType PropLightWreckage = new CardType();
		public static readonly CardType PropHeavyWreckage = new CardType();
		public static readonly CardType FlameJets = new CardType();
		private static readonly CardType FoxRunnersScatter = new CardType();
		private static readonly CardType AssaultPioneersBarricade = new CardType();
		public static readonly CardType JetpackChassisEngageJets = new CardType();
		private static readonly CardType ServerChassis = new CardType();
		private static readonly CardType BusboyChassis = new CardType();
		private static readonly CardType ServiceCart = new CardType();
		public static readonly CardType PropMachinery = new CardType();
		public static readonly CardType WarehouseSentryCongreveRocket = new CardType();
		public static readonly CardType RocketAutomaton = new CardType();
		public static readonly CardType RocketAutomatonDetonate = new CardType();
		public static readonly CardType WarehouseSentry = new CardType();
		private static readonly CardType EagleWarriorsFlank = new CardType();
		public static readonly CardType SkirmishChassisDodge = new CardType();
		private static readonly CardType PropBunker = new CardType();
		private static readonly CardType PropEntrenchedRiflemen = new CardType();
		private static readonly CardType PinpointArtillery = new CardType();
		public static readonly CardType GoliathSquad = new CardType();
		private static readonly CardType PrimaryFlag = new CardType();
		private static readonly CardType SuperGoliathOld = new CardType();
		private static readonly CardType SuperGoliathWreckingBall = new CardType();
		private static readonly CardType SuperGoliathVents = new CardType();
		private static readonly CardType SuperGoliathAdvance = new CardType();
		public static readonly CardType VisionaryShell = new CardType();
		public static readonly CardType EntrenchedShell = new CardType();
		public static readonly CardType VictoryShell = new CardType();
		public static readonly CardType OnslaughtShell = new CardType();
		public static readonly CardType InfernoCannon = new CardType();
		private static readonly CardType RayOfTerror = new CardType();
		private static readonly CardType InvulnerabilityDynamo = new CardType();
		public static readonly CardType SymbolOfAuthority = new CardType();
		public static readonly CardType AssaultSaber = new CardType();
		private static readonly CardType AssaultSaberPressTheAssault = new CardType();
		private static readonly CardType TheInvisibleHand = new CardType();
		private static readonly CardType BurnTheNation = new CardType();
		private static readonly CardType PropEntrenchedRiflemen2 = new CardType();
		public static readonly CardType GatlingGun = new CardType();
		private static readonly CardType FireTheMortars = new CardType();
		public static readonly CardType ArmoredBarricade = new CardType();
		public static readonly CardType GliderMilitia = new CardType();
		private static readonly CardType AirshipBombardment = new CardType();
		private static readonly CardType PropTree = new CardType();
		/// <summary>
		/// MilitiaSquad is private while Militia is public. The two are distinct instances, so a
		/// test for Militia does not match a card that uses MilitiaSquad.
		/// </summary>
		private static readonly CardType MilitiaSquad = new CardType();
		public static readonly CardType IndustrialChassis = new CardType();
		public static readonly CardType VinVitae = new CardType();
		public static readonly CardType Banjo = new CardType();
		public static readonly CardType Plow = new CardType();
		private static readonly CardType SportingRifle = new CardType();
		public static readonly CardType TopHat = new CardType();
		public static readonly CardType HuntingCap = new CardType();
		private static readonly CardType ExtendedWarranty = new CardType();
		private static readonly CardType SuperTitan = new CardType();
		private static readonly CardType SuperGoliath = new CardType();
		private static readonly CardType HoledUpGunslinger = new CardType();
		public static readonly CardType Gunslinger = new CardType();
		private static readonly CardType WarehouseSentryManeuver = new CardType();
		public static readonly CardType JeffersonStatue = new CardType();
		public static readonly CardType AssaultPioneerBarricade = new CardType();
		public static readonly CardType Technician = new CardType();
		private static readonly CardType DuelingPistol = new CardType();
		public static readonly CardType Dmitry = new CardType();
		private static readonly CardType ThrowingTomahawk = new CardType();
		public static readonly CardType Cow = new CardType();
		public static readonly CardType GeneratorShell = new CardType();
		public static readonly CardType PlowAction = new CardType();
		private static readonly CardType TrapDoorMilitia = new CardType();
		public static readonly CardType LightBarricade = new CardType();
		public static readonly CardType ServingChassis = new CardType();
		public static readonly CardType FAKE_SpanishGuitar = new CardType();
		public static readonly CardType FAKE_Drum = new CardType();
		public static readonly CardType FAKE_Harmonophone = new CardType();
		public static readonly CardType FAKE_CreditsChassis = new CardType();
		public static readonly CardType FAKE_CreditsChassis2 = new CardType();
		public static readonly CardType ServingChassisEquippable = new CardType();
		public static readonly CardType MeatCleaver = new CardType();
		public static readonly CardType ServingPlatter = new CardType();
		public static readonly CardType KitchenBarricade1 = new CardType();
		public static readonly CardType KitchenBarricade2 = new CardType();
		public static readonly CardType KitchenBarricadeShooter = new CardType();
		public static readonly CardType RevisedPrototype = new CardType();
		public static readonly CardType FieldAdjustment = new CardType();
		private static readonly CardType ConfederateAssassin = new CardType();
		public static readonly CardType ArtilleryStrikeCheaper = new CardType();
		public static readonly CardType TechnicianFree = new CardType();
		public static readonly CardType GoliathSquadWithHeavy = new CardType();
		public static readonly CardType IroncladWreckage = new CardType();
		public static readonly CardType JeffersonStatueRough = new CardType();
		public static readonly CardType IroncladWreckage2 = new CardType();
		public static readonly CardType IroncladWreckage3 = new CardType();
		/// <summary>
		/// Cow2 is a new instance separate from Cow, so comparing them with == is false. The same
		/// holds for every pair of CardType fields here, because each initializer calls new.
		/// </summary>
		public static readonly CardType Cow2 = new CardType();
		public static readonly CardType ChefsKnife = new CardType();
		public static readonly CardType BanditZebulon = new CardType();
		public static readonly CardType PrototypeShell = new CardType();
		public static readonly CardType PrototypeChassisCoalPowered = new CardType();
		public static readonly CardType PrototypeShellCoalPowered = new CardType();
		private static readonly CardType LoadTheCoal = new CardType();
		public static readonly CardType CoalReserves = new CardType();
		public static readonly CardType TheEmancipator = new CardType();
		public static readonly CardType Saboteur = new CardType();
		public static readonly CardType FranksIronclad = new CardType();
		public static readonly CardType MercenaryCannoneer = new CardType();
		public static readonly CardType ConfederateCannoneer = new CardType();
		public static readonly CardType DmitryBaklovitch = new CardType();
		/// <summary>
		/// The ForPlayer variants that start here are distinct objects from VisionaryShell,
		/// EntrenchedShell, VictoryShell, OnslaughtShell and GeneratorShell. Code that must treat a
		/// shell and its ForPlayer variant alike has to test both fields.
		/// </summary>
		public static readonly CardType VisionaryShellForPlayer = new CardType();
		public static readonly CardType EntrenchedShellForPlayer = new CardType();
		public static readonly CardType VictoryShellForPlayer = new CardType();
		public static readonly CardType OnslaughtShellForPlayer = new CardType();
		public static readonly CardType GeneratorShellForPlayer = new CardType();
		public static readonly CardType TheMotivator = new CardType();
		public static readonly CardType AntiMaterielRifle = new CardType();
		public static readonly CardType DesperadoHat = new CardType();
		public static readonly CardType EagleWarrior = new CardType();
		public static readonly CardType ArrowBarrageEmplacementBase = new CardType();
		public static readonly CardType ArrowBarrageEmplacementPart = new CardType();
		public static readonly CardType PlantationBuilding = new CardType();
		public static readonly CardType RayOfTerrorNew = new CardType();
		private static readonly CardType PinpointArtilleryNew = new CardType();
		public static readonly CardType BanditZebulonReturn = new CardType();
		public static readonly CardType LightChassisUnion = new CardType();
		/// <summary>
		/// ZouavesUnion is private, but Zouaves is public. As with the other pairs, a reference
		/// check against one never matches the other.
		/// </summary>
		private static readonly CardType ZouavesUnion = new CardType();
		public static readonly CardType CavalrySaberUnion = new CardType();
		public static readonly CardType SaboteurSlipThrough = new CardType();
		public static readonly CardType PlantationStatue = new CardType();
		public static readonly CardType CongreveRocketUnion = new CardType();
		public static readonly CardType ScoutUnion = new CardType();
		public static readonly CardType PlantationTreeA = new CardType();
		public static readonly CardType PlantationRifleman = new CardType();
		public static readonly CardType Reinforcements = new CardType();
		public static readonly CardType DmitryForPlayer = new CardType();
		public static readonly CardType DefensivePosture = new CardType();
		public static readonly CardType EscapePlan = new CardType();
		public static readonly CardType ReinforcedFrame = new CardType();
		public static readonly CardType SecondaryFlagDmitry = new CardType();
		public static readonly CardType FortPhantomPrototypeDoors = new CardType();
		/// <summary>
		/// This elevator and the turret on the next line are the BottomLeft members of sets whose
		/// other three corners are declared further down. Each corner is its own instance, so code
		/// handling all four has to name each field.
		/// </summary>
		public static readonly CardType FortPhantomElevator_BottomLeft = new CardType();
		public static readonly CardType FortPhantomTurret_BottomLeft = new CardType();
		public static readonly CardType FortPhantomFlameJets = new CardType();
		public static readonly CardType FortPhantomBoss = new CardType();
		public static readonly CardType FortPhantomBossInvisibleSegment = new CardType();
		public static readonly CardType FortPhantomPrototype = new CardType();
		public static readonly CardType PlantationBuildingInvisibleSegment = new CardType();
		public static readonly CardType PlantationTreeB = new CardType();
		public static readonly CardType PlantationTreeC = new CardType();
		public static readonly CardType LightMarcheur = new CardType();
		public static readonly CardType BarrageMarcheur = new CardType();
		public static readonly CardType RampartMarcheur = new CardType();
		public static readonly CardType Voltigeur = new CardType();
		public static readonly CardType FrenchOfficer = new CardType();
		public static readonly CardType FrenchZouave = new CardType();
		public static readonly CardType FrenchCannoneer = new CardType();
		public static readonly CardType Mitrailleuse = new CardType();
		public static readonly CardType Sabre = new CardType();
		public static readonly CardType Epee = new CardType();
		public static readonly CardType Dragon = new CardType();
		public static readonly CardType CuirassiersHelmet = new CardType();
		public static readonly CardType SwiftAssault = new CardType();
		public static readonly CardType Retreat = new CardType();
		public static readonly CardType Eisenwalker = new CardType();
		public static readonly CardType Jagerwalker = new CardType();
		public static readonly CardType Blitzwalker = new CardType();
		public static readonly CardType Grenadier = new CardType();
		public static readonly CardType Medic = new CardType();
		public static readonly CardType Jager = new CardType();
		public static readonly CardType PrussianConscript = new CardType();
		public static readonly CardType BreechLoadingCannon = new CardType();
		public static readonly CardType NeedleRifle = new CardType();
		public static readonly CardType Spear = new CardType();
		public static readonly CardType Flugelhorn = new CardType();
		public static readonly CardType CavalryHelmet = new CardType();
		public static readonly CardType FiringLine = new CardType();
		private static readonly CardType Eisen = new CardType();
		/// <summary>
		/// These three elevator corners join the BottomLeft one declared earlier, and the turret
		/// corners follow the same pattern. The initializers still run in the order written, so the
		/// BottomLeft instances exist before these.
		/// </summary>
		public static readonly CardType FortPhantomElevator_TopLeft = new CardType();
		public static readonly CardType FortPhantomElevator_TopRight = new CardType();
		public static readonly CardType FortPhantomElevator_BottomRight = new CardType();
		public static readonly CardType FortPhantomTurret_TopLeft = new CardType();
		public static readonly CardType FortPhantomTurret_TopRight = new CardType();
		public static readonly CardType FortPhantomTurret_BottomRight = new CardType();
		public static readonly CardType BarrageMarcheurReload = new CardType();
		public static readonly CardType JagerManeuver = new CardType();
		public static readonly CardType WorkInProgress = new CardType();
		public static readonly CardType HedgeA = new CardType();
		public static readonly CardType VersaillesFountain = new CardType();
		/// <summary>
		/// InfernoCannonForPlayer and EagleWarriorForPlayer are separate from InfernoCannon and
		/// EagleWarrior, which are declared earlier. Reference comparison treats each pair as two
		/// different card types.
		/// </summary>
		public static readonly CardType InfernoCannonForPlayer = new CardType();
		public static readonly CardType EagleWarriorForPlayer = new CardType();
		public static readonly CardType LionStatueTop = new CardType();
		public static readonly CardType LionStatueBottom = new CardType();
		public static readonly CardType ForestTreeA = new CardType();
		public static readonly CardType ForestTreeB = new CardType();
		public static readonly CardType BerlinBarricade = new CardType();
		public static readonly CardType RampartMarcheurImmobile = new CardType();
		/// <summary>
		/// This is the last initializer in this declaration. If any CardType constructor in this
		/// list throws during initialization, the runtime wraps the failure in
		/// TypeInitializationException. After that, every later access to a static member of
		/// CardTypes also throws for the rest of the process, so a failure in one constructor makes
		/// every card here unusable.
		/// </summary>
		public static readonly CardType ConscriptSquad = new CardType();
	}
}
