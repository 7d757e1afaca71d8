/// <summary>
/// How a power-up is cast: at once, aimed by dragging, or summoned on a bridge.
/// </summary>
public enum PowerUpUseType
{
    None,
    Instant,
    Dragg,
    Summon
}
