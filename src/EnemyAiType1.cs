/// <summary>
/// Enemy.ai's behaviour kinds, set from the level placement; the other five enums hold no values.
/// </summary>
public enum EnemyAiType1
{
    None,
    Follower,
    Agressive,
    Guard,
    AttackRange
}

public enum EnemyAiType2
{
}

public enum EnemyBuildingAiType1
{
}

public enum EnemyBuildingAiType2
{
}

public enum EnemyTrapAiType1
{
}

public enum EnemyTrapAiType2
{
}
