/*
 * Freezing damage injures like ordinary damage. It also briefly forces normal game speed when a
 * player-faction pawn is hit, and lays snow across an explosion's cells.
 */
using RimWorld;
using System.Collections.Generic;
using Verse;

namespace Freezing
{
    public class DamageWorker_Freezing : DamageWorker_AddInjury
    {
        public override DamageResult Apply(DamageInfo dinfo, Thing victim)
        {
            Pawn pawn = victim as Pawn;
            if ((pawn != null) && (pawn.Faction == Faction.OfPlayer))
            {
                Find.TickManager.slower.SignalForceNormalSpeedShort();
            }
            return base.Apply(dinfo, victim);
        }

        public override void ExplosionAffectCell(Explosion explosion, IntVec3 c, List<Thing> damagedThings, List<Thing> ignoredThings, bool canThrowMotes)
        {
            base.ExplosionAffectCell(explosion, c, damagedThings, ignoredThings, canThrowMotes);
            float amount = 1f;
            IntVec3 vector = explosion.Position;
            if (c.InBounds(explosion.Map))
            {
                float lengthHorizontal = (vector - c).LengthHorizontal;
                // Snow thins linearly with distance from the blast centre: with radius 4, a cell 1
                // away gets 0.75 depth and an edge cell gets 0.
                float depth = 1f - lengthHorizontal / explosion.radius;
                explosion.Map.snowGrid.AddDepth(c, depth * amount);
            }
        }

        protected override void ApplySpecialEffectsToPart(Pawn pawn, float totalDamage, DamageInfo dinfo, DamageResult result)
        {
            // Mechanoids skip injury finalization here, so this path adds no injury to them.
            if (!pawn.RaceProps.IsMechanoid)
            {
                base.FinalizeAndAddInjury(pawn, totalDamage, dinfo, result);
            }
        }
    }
}
