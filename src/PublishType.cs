/// <summary>
/// Build kinds Release, Demo and Test, and the target platform, with Android as its only member.
/// </summary>
public enum PublishType
{
    Release,
    Demo,
    Test
}

public enum Platform
{
    Android
}
