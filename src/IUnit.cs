/// <summary>
/// What the controllers and services read from any unit's data; GenericUnit&lt;T&gt; implements it
/// with its properties.
/// </summary>
public interface IUnit
{
    int hitPoint { get; set; }
    bool isAttackable { get; set; }
    bool isFlying { get; set; }
    UnitState state { get; set; }
    UnitDirection direction { get; set; }
    UnitType unitType { get; set; }
    string name { get; set; }
}
