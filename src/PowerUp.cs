using System;
using UnityEngine;

/// <summary>
/// A power-up's data (Datas/PowerUps/&lt;PowerUpType&gt;), read at the user's level. Power-ups sort
/// by id.
/// </summary>
public class PowerUp : GenericUnit<PowerUp>, IComparable<PowerUp>
{
    public PowerUpType type;
    public PowerUpUseType useType;

    /// <summary>Who casts it: Army for the player's, EnemyBoss for the boss's.</summary>
    public UnitType userType;

    /// <summary>A commander's ability, left out of the selection list.</summary>
    public bool isAbility;

    /// <summary>For a summon: the army it brings and the prefab that carries it.</summary>
    public ArmyType armyType;
    public GameObject powerUpPrefab;

    /// <summary>For the boss: seconds of one volley and seconds between its shots; for a freeze, seconds it lasts.</summary>
    public float duration;
    public float period;

    public int CompareTo(PowerUp other)
    {
        return other == null ? 1 : id.CompareTo(other.id);
    }
}
