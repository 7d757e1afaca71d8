using System;

/// <summary>
/// An enemy trap's data (Datas/EnemyTraps/&lt;EnemyTrapType&gt;). Traps sort by id.
/// </summary>
public class EnemyTrap : GenericUnit<EnemyTrap>, IComparable<EnemyTrap>
{
    public EnemyTrapType type;

    public int CompareTo(EnemyTrap other)
    {
        return other == null ? 1 : id.CompareTo(other.id);
    }
}
