using System;
using System.Collections.Generic;

/// <summary>
/// The player's save record, kept by UserService. Times are DateTime text, and an empty string
/// means never.
/// </summary>
[Serializable]
public class UserData
{
    public int id;
    public string name = "";
    public Language language;
    public int totalGold;
    public int energy;
    public int maxEnergy;
    public string lastCheckTime = "";
    public string lastAdShowTime = "";
    public bool hasSFX = true;
    public bool hasMusic = true;
    public int lastLevelNo = 1;
    public int lastUnlockedLevelNo = 1;
    public int lastPlayedTutorialLevelNo;
    public bool isMapSceneDone;
    public CommanderType commanderType;
    public List<UserLevel> levels = new List<UserLevel>();
    public List<UserArmy> userArmies = new List<UserArmy>();
    public List<UserPowerUp> powerUps = new List<UserPowerUp>();
    public List<UserCommander> commanders = new List<UserCommander>();
    public List<UserAchievement> achievements = new List<UserAchievement>();
}
