using System;

/// <summary>
/// An enemy unit's data (Datas/Enemies/&lt;EnemyType&gt;), read at a level's row. Enemies sort by
/// id.
/// </summary>
public class Enemy : GenericUnit<Enemy>, IComparable<Enemy>
{
    public EnemyType type;

    /// <summary>Set from the level's placement when the enemy is created.</summary>
    public EnemyAiType1 ai;

    /// <summary>How far the enemy looks for armies to chase.</summary>
    public float targetRange;

    public int CompareTo(Enemy other)
    {
        return other == null ? 1 : id.CompareTo(other.id);
    }
}
