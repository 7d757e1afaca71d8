using System;

/// <summary>
/// An enemy building's data (Datas/EnemyBuildings/&lt;EnemyBuildingType&gt;). Buildings sort by id.
/// </summary>
public class EnemyBuilding : GenericUnit<EnemyBuilding>, IComparable<EnemyBuilding>
{
    public EnemyBuildingType type;

    /// <summary>The level's main building; the game keeps it apart.</summary>
    public bool isMainBuilding;

    /// <summary>Seconds of one flame or air burst, and seconds between its damage ticks.</summary>
    public float duration;
    public float period;

    public int CompareTo(EnemyBuilding other)
    {
        return other == null ? 1 : id.CompareTo(other.id);
    }
}
