using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A commander's data (Datas/Commanders/&lt;CommanderType&gt;): the portrait prefab shown in a
/// game,
/// the army and ability power-up it brings, and its upgrade levels. Commanders sort by type.
/// </summary>
public class Commander : ScriptableObject, IComparable<Commander>
{
    public CommanderType type;

    /// <summary>The English name; it hides Object.name, which stays the asset's file name.</summary>
    public string name;
    public string nameTr;

    public CommanderState state;
    public GameObject commanderPrefab;

    /// <summary>Where the portrait stands inside its parent.</summary>
    public Vector2 position;

    public PowerUpType abilityPowerUpType;
    public ArmyType armyType;
    public List<UnitLevel> levels = new List<UnitLevel>();

    /// <summary>The row of the user's level, set by CommanderService.Read; not saved.</summary>
    public UnitLevel level { get; set; }

    public int CompareTo(Commander other)
    {
        return other == null ? 1 : type.CompareTo(other.type);
    }
}
