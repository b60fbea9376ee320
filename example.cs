// Plays RimWorld's part: a colonist takes freezing damage.
#:project src/Freezing.csproj
using Verse;

Pawn colonist = new() { Faction = RimWorld.Faction.OfPlayer };
// A player-faction pawn takes the whole amount, so this prints 10.
Console.WriteLine("Damage dealt: " + new Freezing.DamageWorker_Freezing().Apply(new() { Amount = 10 }, colonist).totalDamageDealt);
