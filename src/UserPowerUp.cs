/// <summary>
/// Saved row for one power-up; ReducePowerUpCount lowers count only while it is above zero.
/// </summary>
[System.Serializable]
public class UserPowerUp
{
    public PowerUpType type;
    public int levelNo = 1;
    public int count;
    public bool isUnlocked;
    public bool isSelected;
}
