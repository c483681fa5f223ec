// Stand-ins for Unity's MonoBehaviour and the game's types that the mod calls; not the real engine or game.
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour { }
}

public static class Config
{
    public static bool gameLoaded;
}

public static class AssetManager
{
    public static UnitLibrary unitStats = new UnitLibrary();
}

public class UnitLibrary
{
    private readonly Dictionary<string, ActorStats> units = new Dictionary<string, ActorStats>();

    public void add(string id, ActorStats actor)
    {
        units[id] = actor;
    }

    // Throws KeyNotFoundException for an id that was never added.
    public ActorStats get(string id)
    {
        return units[id];
    }
}

public class ActorStats
{
    public List<string> traits = new List<string>();
    public bool canTurnIntoTumorMonster, canAttackBuildings, swimToIsland, canTurnIntoMush, immune_to_tumor;
    public BaseStats baseStats = new BaseStats();
}

public class BaseStats
{
    public int damage, armor, speed, health;
}
