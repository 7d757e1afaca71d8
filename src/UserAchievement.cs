/// <summary>
/// Saved row for one achievement; PrepareData adds one, locked, for each AchievementType.
/// </summary>
[System.Serializable]
public class UserAchievement
{
    public AchievementType type;
    public bool isUnlocked;
}
