// The start: does the game's part, registering the units and running three frames of WorldBoxMod.
using System;
using System.Reflection;
using BetterZombies;

// Register stores a fresh ActorStats under each id, so every get in the loop below finds its entry
// instead of throwing KeyNotFoundException.
Game.Register();
var mod = new WorldBoxMod();
for (int frame = 1; frame <= 3; frame++)
{
    // Frame 1 runs with gameLoaded false and frames 2 and 3 with true, so the printout shows each
    // unit before the flag is set and after one and two loaded frames.
    Config.gameLoaded = frame > 1;
    Game.Frame(mod);
    Console.WriteLine($"Frame {frame}, gameLoaded {Config.gameLoaded}:");
    foreach (string id in Game.Units)
    {
        ActorStats actor = AssetManager.unitStats.get(id);
        BaseStats stats = actor.baseStats;
        Console.WriteLine($"  {id}: traits [{string.Join(", ", actor.traits)}] damage {stats.damage} armor {stats.armor} speed {stats.speed} health {stats.health}");
    }
}

public static class Game
{
    public static readonly string[] Units = {"zombie", "zombie_elf", "zombie_orc", "zombie_dwarf", "zombie_sheep", "zombie_cow", "zombie_penguin", "zombie_turtle", "zombie_crab", "zombie_chicken", "zombie_rat", "zombie_cat", "zombie_rabbit", "zombie_wolf", "zombie_bear", "zombie_dog", "zombie_snake", "zombie_frog", "zombie_rhino", "zombie_monkey", "zombie_crocodile", "zombie_hyena", "zombie_buffalo", "zombie_fox", "zombie_dragon"};

    public static void Register()
    {
        foreach (string id in Units)
        {
            AssetManager.unitStats.add(id, new ActorStats());
        }
    }

    // Calls the private Update by name, as the engine does each frame.
    public static void Frame(WorldBoxMod mod)
    {
        // GetMethod finds Update only as a non-public instance method, and the null argument list
        // fits only a parameterless one.
        typeof(WorldBoxMod).GetMethod("Update", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(mod, null);
    }
}
