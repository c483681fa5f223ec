using UnityEngine;

namespace BetterZombies
{
    public class WorldBoxMod : MonoBehaviour
    {
        /// <summary>
        /// Static, so the one-time setup runs once per process and not once per component instance.
        /// </summary>
        private static bool initialized = false;

        private void Update()
        {
            // Nothing is changed until the game reports it has loaded, so the unit assets are only
            // edited after that flag is set.
            if (!Config.gameLoaded)
                return;

            // Both setup calls happen on the first frame after loading; the flag then stops later
            // frames from running them again.
            if (!initialized)
            {
                init();
                buffDragons();
            }
            // Setting this on every later frame is harmless, because only the first pass checks
            // it.
            initialized = true;
        }

        private void init()
        {
            // Every ID here gets the same traits and the same fixed stats.
            string[] zombies = {"zombie", "zombie_elf", "zombie_orc", "zombie_dwarf", "zombie_sheep", "zombie_cow", "zombie_penguin", "zombie_turtle", "zombie_crab", "zombie_chicken", "zombie_rat", "zombie_cat", "zombie_rabbit", "zombie_wolf", "zombie_bear", "zombie_dog", "zombie_snake", "zombie_frog", "zombie_rhino", "zombie_monkey", "zombie_crocodile", "zombie_hyena", "zombie_buffalo", "zombie_fox"};

            foreach (string prefab in zombies)
            {
                // The asset is edited in place, so every unit of this type created afterwards uses
                // the changed values.
                ActorStats actor = AssetManager.unitStats.get(prefab);
                actor.traits.Add("agile");
                actor.traits.Add("tough");
                actor.traits.Add("strong");
                actor.traits.Add("fast");
                actor.traits.Add("lucky");
                actor.traits.Add("giant");
                actor.canTurnIntoTumorMonster = false;
                actor.canAttackBuildings = true;
                actor.swimToIsland = true;
                actor.canTurnIntoMush = false;
                // These lines set absolute values and replace the asset's base stats rather than
                // adding to them.
                actor.baseStats.damage = 40;
                actor.baseStats.armor = 50;
                actor.baseStats.speed = 50;
                actor.baseStats.health = 250;
                actor.immune_to_tumor = true;
            }
        }
        /// <summary>
        /// Called from Update in the same once-per-process pass as init; each call adds the traits
        /// again.
        /// </summary>
        internal static void buffDragons()
        {
            // Unlike the other zombies, swimToIsland is left unchanged here, and the stats are
            // higher: 1000 health against 250.
            string[] zombies = { "zombie_dragon" };

            foreach (string prefab in zombies)
            {
                ActorStats actor = AssetManager.unitStats.get(prefab);
                actor.traits.Add("agile");
                actor.traits.Add("tough");
                actor.traits.Add("strong");
                actor.traits.Add("fast");
                actor.traits.Add("lucky");
                actor.traits.Add("giant");
                actor.canTurnIntoTumorMonster = false;
                actor.canAttackBuildings = true;
                actor.canTurnIntoMush = false;
                actor.baseStats.damage = 50;
                actor.baseStats.armor = 75;
                actor.baseStats.speed = 40;
                actor.baseStats.health = 1000;
                actor.immune_to_tumor = true;
            }
        }
    }
}
