/// <summary>
/// The stats a detail panel lists as rows; each name is the name of the property's data asset.
/// </summary>
public enum PropertyType
{
    HitPoint,
    AttackPoint,
    AttackSpeed,
    AttackRange,
    MoveSpeed
}
