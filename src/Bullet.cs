using System;
using UnityEngine;

/// <summary>
/// A bullet's data (Datas/Bullets/&lt;BulletType&gt;). The shooter sets where it starts, what it
/// flies at and the power-up whose damage it carries. Bullets sort by type.
/// </summary>
public class Bullet : ScriptableObject, IComparable<Bullet>
{
    public BulletType type;
    public GameObject bulletPrefab;
    public Vector2 startPosition;
    public GameObject target;
    public PowerUp powerUp;

    public int CompareTo(Bullet other)
    {
        return other == null ? 1 : type.CompareTo(other.type);
    }
}
