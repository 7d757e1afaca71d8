using System;

/// <summary>
/// The boss as a fighting unit, kept beside the enemies (Datas/Enemies/&lt;EnemyBossType&gt;).
/// Sorts by id.
/// </summary>
public class EnemyBossUnit : GenericUnit<EnemyBossUnit>, IComparable<EnemyBossUnit>
{
    public EnemyBossType type;

    public float targetRange;

    public int CompareTo(EnemyBossUnit other)
    {
        return other == null ? 1 : id.CompareTo(other.id);
    }
}
