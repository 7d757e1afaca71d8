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
