using System;
using UnityEngine;

/// <summary>
/// The boss as the scene shows it (Datas/EnemyBosses/&lt;EnemyBossType&gt;): its prefab and the
/// mood it plays now. Bosses sort by type.
/// </summary>
public class EnemyBoss : ScriptableObject, IComparable<EnemyBoss>
{
    public EnemyBossType type;
    public GameObject unitPrefab;
    public AnimationType animationType;

    public int CompareTo(EnemyBoss other)
    {
        return other == null ? 1 : type.CompareTo(other.type);
    }
}
