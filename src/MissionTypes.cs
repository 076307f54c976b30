/*
 * Defines a fixed set of mission-type values as static readonly fields. Each field is built with
 * the parameterless MissionType constructor, so every field refers to its own distinct object and
 * none can be reassigned after the class is initialized. Code can pick a mission by referring to
 * one of these fields. The fields fall into groups by name prefix: base missions, NewGamePlus_
 * counterparts, and the DLC1_ and DLC2_ sets.
 */
namespace Pressurizer
{
	public static partial class MissionTypes
	{
		/// <summary>
		/// Field initializers in this declaration run in textual order during type initialization,
		/// so code reading any field sees it already set. No initializer reads another field, so
		/// reordering these lines changes nothing.
		/// </summary>
		public static readonly MissionType FirstTutorial = new MissionType();

		public static readonly MissionType SecondTutorial = new MissionType();

		public static readonly MissionType ThirdTutorial = new MissionType();

		public static readonly MissionType FourthTutorial = new MissionType();

		/// <summary>
		/// This field is private, so only code inside MissionTypes can reach RobotButlers. The same
		/// holds for RoswellNM, NewGamePlus_SecondTutorial and NewGamePlus_ThirdTutorial; every
		/// other field is public.
		/// </summary>
		private static readonly MissionType RobotButlers = new MissionType();

		public static readonly MissionType WashingtonDC = new MissionType();

		public static readonly MissionType SwampVA = new MissionType();

		public static readonly MissionType CharlestonSC = new MissionType();

		public static readonly MissionType SavannahGA = new MissionType();

		public static readonly MissionType TalladegaAL = new MissionType();

		public static readonly MissionType BatonRougeLA = new MissionType();

		public static readonly MissionType HoustonTX = new MissionType();

		public static readonly MissionType OdessaTX = new MissionType();

		private static readonly MissionType RoswellNM = new MissionType();

		public static readonly MissionType SilverCityNM = new MissionType();

		public static readonly MissionType WickenbergAZ = new MissionType();

		public static readonly MissionType LasVegasNV = new MissionType();

		public static readonly MissionType DeathValleyCA = new MissionType();

		public static readonly MissionType SanFranciscoCA = new MissionType();

		public static readonly MissionType PortlandOR = new MissionType();

		public static readonly MissionType SeattleWA = new MissionType();

		/// <summary>
		/// Unused1 through Unused3 are public like their neighbours and are built the same way.
		/// Nothing in this class tells them apart from the other fields except their names.
		/// </summary>
		public static readonly MissionType Unused1 = new MissionType();

		public static readonly MissionType Unused2 = new MissionType();

		public static readonly MissionType Unused3 = new MissionType();

		/// <summary>
		/// The NewGamePlus_ group repeats the base names from FirstTutorial through SeattleWA,
		/// except RobotButlers, RoswellNM and the Unused fields. Each entry is a separate new
		/// object, not a reference to its base counterpart.
		/// </summary>
		public static readonly MissionType NewGamePlus_FirstTutorial = new MissionType();

		private static readonly MissionType NewGamePlus_SecondTutorial = new MissionType();

		private static readonly MissionType NewGamePlus_ThirdTutorial = new MissionType();

		public static readonly MissionType NewGamePlus_FourthTutorial = new MissionType();

		public static readonly MissionType NewGamePlus_WashingtonDC = new MissionType();

		public static readonly MissionType NewGamePlus_SwampVA = new MissionType();

		public static readonly MissionType NewGamePlus_CharlestonSC = new MissionType();

		public static readonly MissionType NewGamePlus_SavannahGA = new MissionType();

		public static readonly MissionType NewGamePlus_TalladegaAL = new MissionType();

		public static readonly MissionType NewGamePlus_BatonRougeLA = new MissionType();

		public static readonly MissionType NewGamePlus_HoustonTX = new MissionType();

		public static readonly MissionType NewGamePlus_OdessaTX = new MissionType();

		public static readonly MissionType NewGamePlus_SilverCityNM = new MissionType();

		public static readonly MissionType NewGamePlus_WickenbergAZ = new MissionType();

		public static readonly MissionType NewGamePlus_LasVegasNV = new MissionType();

		public static readonly MissionType NewGamePlus_DeathValleyCA = new MissionType();

		public static readonly MissionType NewGamePlus_SanFranciscoCA = new MissionType();

		public static readonly MissionType NewGamePlus_PortlandOR = new MissionType();

		public static readonly MissionType NewGamePlus_SeattleWA = new MissionType();

		/// <summary>
		/// DLC1_ has seven numbered missions followed by DLC1_FortPhantom, giving eight fields in
		/// all.
		/// </summary>
		public static readonly MissionType DLC1_Mission1 = new MissionType();

		public static readonly MissionType DLC1_Mission2 = new MissionType();

		public static readonly MissionType DLC1_Mission3 = new MissionType();

		public static readonly MissionType DLC1_Mission4 = new MissionType();

		public static readonly MissionType DLC1_Mission5 = new MissionType();

		public static readonly MissionType DLC1_Mission6 = new MissionType();

		public static readonly MissionType DLC1_Mission7 = new MissionType();

		public static readonly MissionType DLC1_FortPhantom = new MissionType();

		/// <summary>
		/// DLC2_ runs from Mission1 through Mission8 with no named extra, also eight fields, and
		/// ends the list.
		/// </summary>
		public static readonly MissionType DLC2_Mission1 = new MissionType();

		public static readonly MissionType DLC2_Mission2 = new MissionType();

		public static readonly MissionType DLC2_Mission3 = new MissionType();

		public static readonly MissionType DLC2_Mission4 = new MissionType();

		public static readonly MissionType DLC2_Mission5 = new MissionType();

		public static readonly MissionType DLC2_Mission6 = new MissionType();

		public static readonly MissionType DLC2_Mission7 = new MissionType();

		public static readonly MissionType DLC2_Mission8 = new MissionType();
	}
}
