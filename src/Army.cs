using System;

/// <summary>
/// A player army's data (Datas/Armies/&lt;ArmyType&gt;), read at the user's level. Armies sort by
/// id.
/// </summary>
public class Army : GenericUnit<Army>, IComparable<Army>
{
    public ArmyType type;

    /// <summary>A placeholder card for an army still to come; it cannot be used.</summary>
    public bool isComingSoon;

    public int unlockGold;

    public int CompareTo(Army other)
    {
        return other == null ? 1 : id.CompareTo(other.id);
    }
}
