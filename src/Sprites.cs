/*
 * Declares effect animation entries as static readonly fields of a nested static class, so each
 * one can only be assigned while that class is being statically initialized.
 */
using UnityEngine;
using Impeller;

namespace Pressurizer
{
	public static  partial class Sprites {
		public static partial class Effects {
			/// <summary>
			/// None of these fields has an initializer here, and each keeps its initialized value
			/// for the rest of the program's run.
			/// </summary>
			public static readonly ZIAnimType ArtilleryMarker;
			public static readonly ZIAnimType DmitryFlyby;
			public static readonly ZIAnimType FactoryFortExplode;
			public static readonly ZIAnimType FortPhantomBoss;
			public static readonly ZIAnimType GatlingGunShells;
			public static readonly ZIAnimType GliderDeploy;
			public static readonly ZIAnimType Lightning;
			public static readonly ZIAnimType Ping;
			public static readonly ZIAnimType PlantationHouse;
		}
	}
}
