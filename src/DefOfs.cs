/*
 * Static holders that RimWorld's DefOf mechanism fills, matching each field name to the loaded
 * ice-crystal filth def or freezing damage def.
 */
using RimWorld;
using Verse;

namespace Freezing
{
	[RimWorld.DefOf]
	public static class FreezingFilth
	{
		public static ThingDef Filth_IceCrystals;
		static FreezingFilth()
		{
			DefOfHelper.EnsureInitializedInCtor(typeof(FreezingFilth));
		}
	}


	[RimWorld.DefOf]
	public static class DamageDefOf_Freezing
	{
		public static DamageDef Freezing;
		static DamageDefOf_Freezing()
		{
			DefOfHelper.EnsureInitializedInCtor(typeof(DamageDefOf_Freezing));
		}
	}
}
