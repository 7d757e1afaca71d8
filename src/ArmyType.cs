/// <summary>
/// The player's army kinds, in the order the selection list unlocks them. Each name is also the
/// name of the army's data asset and portrait under Resources.
/// </summary>
public enum ArmyType
{
    Barbarian,
    ElfArcher,
    Healer,
    VikingArmy,
    WizardArmy,
    ComingSoon1
}

/// <summary>
/// No army building or trap is in the game's data yet; the services that read them take these.
/// </summary>
public enum ArmyBuildingType
{
}

public enum ArmyTrapType
{
}
