using System;

/// <summary>
/// A player building's data (Datas/ArmyBuildings/). Sorts by id.
/// </summary>
public class ArmyBuilding : GenericUnit<ArmyBuilding>, IComparable<ArmyBuilding>
{
    public int CompareTo(ArmyBuilding other)
    {
        return other == null ? 1 : id.CompareTo(other.id);
    }
}
