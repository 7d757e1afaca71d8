/// <summary>
/// One row of a unit's per-level stats; the services pick the row whose levelNo (from 1) matches.
/// upgradeGold is the price of the next level, buyGold the price of one power-up at this level.
/// </summary>
[System.Serializable]
public class UnitLevel
{
    public int levelNo = 1;
    public int hitPoint;
    public int attackPoint;
    public int upgradeGold;
    public int buyGold;
}
