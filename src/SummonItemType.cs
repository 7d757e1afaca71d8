/// <summary>
/// Whether a summon item stands for an army or a power-up.
/// </summary>
public enum SummonItemType
{
    Army,
    PowerUp
}
