/// <summary>
/// What a unit is doing. Idle is the default.
/// </summary>
public enum UnitState
{
    Idle,
    Walking,
    Walking_nonInput,
    Running,
    Attacking,
    Returning,
    Sliding,
    Stunned,
    Death,
    Nirvana
}

public enum UnitType
{
    Army,
    ArmyBuilding,
    Enemy,
    EnemyBuilding,
    EnemyTrap,
    EnemyBoss
}

public enum UnitTargetType
{
    Ground,
    Building
}

public enum UnitCategory
{
}

public enum UnitAttackType
{
    None,
    Melee,
    Ranged,
    Suicide
}
