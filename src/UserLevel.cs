/// <summary>
/// The player's progress on one level.
/// </summary>
[System.Serializable]
public class UserLevel
{
    public int levelID;
    public bool isUnlocked;
    public int starCount;
    public bool isPowerUpCollected;
}
