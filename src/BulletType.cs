/// <summary>
/// Each name but None is the name of a bullet's data asset under Resources.
/// </summary>
public enum BulletType
{
    None,
    GoblinBossFireBall
}
