/// <summary>
/// None is 0; the others follow the order of the chest's power-up sprites.
/// </summary>
public enum PowerUpType
{
    None,
    Fireball,
    AreaHeal,
    Plus10Seconds,
    Ability_Viking,
    Ability_Wizard,
    GoblinBossFireBall,
    ArmyHeal,
    Freeze,
    Lightning
}
