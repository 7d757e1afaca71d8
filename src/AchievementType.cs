/// <summary>
/// The achievement kinds held in Achievement.type; achievements sort in this order.
/// </summary>
public enum AchievementType
{
    Collect100Coin,
    Collect1000Coin
}
