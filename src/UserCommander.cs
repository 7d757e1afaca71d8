/// <summary>
/// Saved commander level, from 1; PrepareData adds one for each CommanderType except None.
/// </summary>
[System.Serializable]
public class UserCommander
{
    public CommanderType type;
    public int levelNo = 1;
}
