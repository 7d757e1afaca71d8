/// <summary>
/// The commander kinds; Commander sorts by type, so None comes first.
/// </summary>
public enum CommanderType
{
    None,
    Viking,
    Wizard
}
