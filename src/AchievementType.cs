public enum AchievementType
{
    Collect100Coin
}
