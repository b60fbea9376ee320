// Stand-in for RimWorld, which cannot run here.
using System;
using System.Collections.Generic;
namespace RimWorld
{
	/// <summary>
	/// Minimal RimWorld and Verse types let the freezing worker run outside the game, keeping its
	/// effects in plain fields that the tests read.
	/// </summary>
	public class DefOf : Attribute { }
	public static class DefOfHelper { public static void EnsureInitializedInCtor(Type defOf) { } }
	public class Faction { public static Faction OfPlayer = new(); }
}
namespace Verse
{
	public class ThingDef { }
	public class DamageDef { }
	public struct DamageInfo { public float Amount; }
	public class RaceProperties { public bool IsMechanoid; }
	public class Thing { public Map Map; public RimWorld.Faction Faction; public IntVec3 Position; }
	public class Pawn : Thing { public RaceProperties RaceProps = new(); }
	public class Explosion : Thing { public float radius; }
	public class TimeSlower { public bool ForcedNormalSpeed; public void SignalForceNormalSpeedShort() => ForcedNormalSpeed = true; }
	public class TickManager { public TimeSlower slower = new(); }
	public static class Find { public static TickManager TickManager = new(); }
	public class Map { public int Size; public SnowGrid snowGrid = new(); }
	/// <summary>
	/// AddDepth overwrites the cell's depth here, whereas RimWorld adds to it.
	/// </summary>
	public class SnowGrid { public Dictionary<IntVec3, float> depth = new(); public void AddDepth(IntVec3 c, float addedDepth) => depth[c] = addedDepth; }
	public struct IntVec3
	{
		public int x, z;
		public static IntVec3 operator -(IntVec3 a, IntVec3 b) => new() { x = a.x - b.x, z = a.z - b.z };
		public float LengthHorizontal => (float)Math.Sqrt(x * x + z * z);
		public bool InBounds(Map map) => x >= 0 && z >= 0 && x < map.Size && z < map.Size;
	}
	public class DamageWorker_AddInjury
	{
		public class DamageResult { public float totalDamageDealt; }
		public virtual DamageResult Apply(DamageInfo dinfo, Thing victim)
		{
			DamageResult result = new();
			if (victim is Pawn pawn)
			{
				ApplySpecialEffectsToPart(pawn, dinfo.Amount, dinfo, result);
			}
			return result;
		}
		public virtual void ExplosionAffectCell(Explosion explosion, IntVec3 c, List<Thing> damagedThings, List<Thing> ignoredThings, bool canThrowMotes) { }
		protected virtual void ApplySpecialEffectsToPart(Pawn pawn, float totalDamage, DamageInfo dinfo, DamageResult result) { }
		protected void FinalizeAndAddInjury(Pawn pawn, float totalDamage, DamageInfo dinfo, DamageResult result) => result.totalDamageDealt += totalDamage;
	}
}
