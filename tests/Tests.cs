/*
 * Tests check freezing hits by victim kind, the forced normal speed, and explosion snow fading
 * with distance inside the map.
 */
#:package xunit.v3@4.0.3
#:project ../src/Freezing.csproj
using Freezing;
using RimWorld;
using Verse;
using Xunit;

public class FreezingTests
{
	DamageWorker_Freezing worker = new();
	[Fact]
	public void HitSparesMechanoidsAndSlowsForColonists()
	{
		Assert.Equal(0f, worker.Apply(new() { Amount = 5 }, new Pawn { RaceProps = { IsMechanoid = true } }).totalDamageDealt);
		// Find state is static, so this holds only while no earlier colonist hit in the process
		// has set it.
		Assert.False(Find.TickManager.slower.ForcedNormalSpeed);
		Assert.Equal(5f, worker.Apply(new() { Amount = 5 }, new Pawn { Faction = Faction.OfPlayer }).totalDamageDealt);
		Assert.True(Find.TickManager.slower.ForcedNormalSpeed);
	}
	[Fact]
	public void SnowThinsFromCentreToRadiusInsideMap()
	{
		Map map = new() { Size = 9 };
		foreach (int x in new[] { -1, 0, 2 })
		{
			worker.ExplosionAffectCell(new() { Map = map, radius = 4 }, new() { x = x }, null, null, false);
		}
		// The explosion sits at the origin, so cell -1 falls off the map and gets no depth.
		Assert.Equal(new Dictionary<IntVec3, float> { [new()] = 1f, [new() { x = 2 }] = 0.5f }, map.snowGrid.depth);
	}
}
