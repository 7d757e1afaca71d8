/// <summary>
/// Two language values; English, being zero, is the default of an unset field.
/// </summary>
public enum Language
{
    English,
    Turkish
}
