using System;
using UnityEngine;

/// <summary>
/// Owns the player's save record: loads it from PlayerPrefs when the service starts, prepares the
/// default record for a new player, and saves it on request.
/// </summary>
public class UserService : Singleton<UserService>
{
    private const string UserKey = "UserData.json";
    private const int LevelCount = 130;
    private const int StartGold = 500;
    private const int StartEnergy = 5;

    public UserData user;
    /// <summary>The chosen commander, read when the record loads and replaced when the player picks another.</summary>
    public Commander commander;

    void Awake()
    {
        user = JsonUtility.FromJson<UserData>(PlayerPrefs.GetString(UserKey));
        if (user == null)
        {
            PrepareData();
        }
        if (user.commanderType != CommanderType.None)
        {
            commander = Singleton<CommanderService>.Instance.Read(user.commanderType);
        }
    }

    /// <summary>
    /// Makes the default record when there is none, gives it one row for every level, army,
    /// power-up, commander and achievement it lacks, and saves it.
    /// </summary>
    public void PrepareData()
    {
        if (user == null)
        {
            user = new UserData();
            user.totalGold = StartGold;
            user.energy = StartEnergy;
            user.maxEnergy = StartEnergy;
            user.language = Language.English;
            user.commanderType = CommanderType.Viking;
        }
        for (int id = 1; id <= LevelCount; id++)
        {
            if (!user.levels.Exists(f => f.levelID == id))
            {
                user.levels.Add(new UserLevel { levelID = id, isUnlocked = id == 1 });
            }
        }
        foreach (ArmyType type in Enum.GetValues(typeof(ArmyType)))
        {
            if (!user.userArmies.Exists(f => f.type == type))
            {
                bool first = user.userArmies.Count == 0;
                user.userArmies.Add(new UserArmy { type = type, isUnlocked = first, isSelected = first });
            }
        }
        foreach (PowerUpType type in Enum.GetValues(typeof(PowerUpType)))
        {
            if (type != PowerUpType.None && !user.powerUps.Exists(f => f.type == type))
            {
                // Unlocked from the start: nothing in the game unlocks a power-up; using one waits
                // for level 5 (PowerUpItem.OnUseButtonClick).
                user.powerUps.Add(new UserPowerUp { type = type, isUnlocked = true });
            }
        }
        foreach (CommanderType type in Enum.GetValues(typeof(CommanderType)))
        {
            if (type != CommanderType.None && !user.commanders.Exists(f => f.type == type))
            {
                user.commanders.Add(new UserCommander { type = type });
            }
        }
        foreach (AchievementType type in Enum.GetValues(typeof(AchievementType)))
        {
            if (!user.achievements.Exists(f => f.type == type))
            {
                user.achievements.Add(new UserAchievement { type = type });
            }
        }
        Save(user);
    }

    public void Save(UserData user)
    {
        PlayerPrefs.SetString(UserKey, JsonUtility.ToJson(user));
    }

    public UserArmy getUserArmy(ArmyType type)
    {
        return user.userArmies.Find(f => f.type == type);
    }

    public UserPowerUp getUserPowerUp(PowerUpType type)
    {
        return user.powerUps.Find(f => f.type == type);
    }

    public UserCommander getUserCommander(CommanderType type)
    {
        return user.commanders.Find(f => f.type == type);
    }
}
