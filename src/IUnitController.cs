using UnityEngine;

/// <summary>
/// What other units need of a unit's controller: its data, its object, damage and a stop.
/// </summary>
public interface IUnitController
{
    IUnit unit { get; }
    GameObject gameObject { get; }
    Transform transform { get; }
    float GetDamage(int damage);
    void Idle();
}
