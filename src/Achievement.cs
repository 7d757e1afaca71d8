using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// An achievement (Datas/Achievements/): what it is worth, whether it is unlocked, and the
/// achievements it follows. Achievements sort by type.
/// </summary>
public class Achievement : ScriptableObject, IComparable<Achievement>
{
    public AchievementType type;

    /// <summary>The shown name; it hides Object.name, which stays the asset's file name.</summary>
    public string name;
    public string description;
    public int points;
    public bool isUnlocked;
    public List<AchievementType> dependencies = new List<AchievementType>();

    public int CompareTo(Achievement other)
    {
        return other == null ? 1 : type.CompareTo(other.type);
    }
}
