/// <summary>
/// Kinds of level; Classic, the first, is the default value.
/// </summary>
public enum LevelType
{
    Classic,
    Normal,
    Nirvana
}
