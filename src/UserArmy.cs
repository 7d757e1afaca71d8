/// <summary>
/// Saved row for one army; PrepareData unlocks and selects only a row added to an empty list.
/// </summary>
[System.Serializable]
public class UserArmy
{
    public ArmyType type;
    public int levelNo = 1;
    public bool isUnlocked;
    public bool isSelected;
}
