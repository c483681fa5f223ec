/*
 * Checks that WorldBoxMod leaves every registered undead unchanged while Config.gameLoaded is
 * false, and once it is true sets each unit's traits, flags and stats, with the dragon's differing
 * values.
 */
using BetterZombies;
using Xunit;

public class UndeadTests
{
    [Fact]
    public void BuffsEveryUndeadOnceAfterLoad()
    {
        // Register overwrites each id with a new ActorStats, so traits start empty and stats at
        // zero.
        Game.Register();
        var mod = new WorldBoxMod();
        Game.Frame(mod);
        foreach (string id in Game.Units)
        {
            Assert.Empty(AssetManager.unitStats.get(id).traits);
            Assert.Equal(0, AssetManager.unitStats.get(id).baseStats.health);
        }

        Config.gameLoaded = true;
        Game.Frame(mod);
        Game.Frame(mod);
        Game.Frame(new WorldBoxMod());
        foreach (string id in Game.Units)
        {
            ActorStats actor = AssetManager.unitStats.get(id);
            BaseStats stats = actor.baseStats;
            bool dragon = id == "zombie_dragon";
            // Exact sequence equality fails on any repeated trait, so this also checks that three
            // loaded frames, one from a new mod, don't add the traits twice.
            Assert.Equal(new[] {"agile", "tough", "strong", "fast", "lucky", "giant"}, actor.traits);
            Assert.False(actor.canTurnIntoTumorMonster || actor.canTurnIntoMush);
            Assert.True(actor.canAttackBuildings && actor.immune_to_tumor);
            Assert.Equal(!dragon, actor.swimToIsland);
            Assert.Equal(dragon ? new[] {50, 75, 40, 1000} : new[] {40, 50, 50, 250},
                new[] {stats.damage, stats.armor, stats.speed, stats.health});
        }
    }
}
