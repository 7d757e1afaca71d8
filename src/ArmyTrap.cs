using System;

/// <summary>
/// A player trap's data (Datas/ArmyTraps/). Sorts by id.
/// </summary>
public class ArmyTrap : GenericUnit<ArmyTrap>, IComparable<ArmyTrap>
{
    public int CompareTo(ArmyTrap other)
    {
        return other == null ? 1 : id.CompareTo(other.id);
    }
}
