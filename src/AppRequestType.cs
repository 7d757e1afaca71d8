/// <summary>
/// What a Facebook app request asks for; the lower-case names are the request's data text.
/// </summary>
public enum AppRequestType
{
    empty,
    life,
    energy
}
