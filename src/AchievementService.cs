/*
 * Keeps the game's achievement list in memory and records unlocks in the user's saved data. Awake
 * loads every Achievement asset from Resources, sorts the list and copies each unlock flag from
 * the user's saved record of the same type. EarnAchievement then unlocks an achievement only once,
 * persisting it through SaveAchievement and showing it on a newly created info panel. UserService
 * must already hold a loaded user when Awake runs.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

//21.09.2017 This file service for achievement module.
//This achievements already hardcoded and using when geting 
//achievement in the game.
public class AchievementService : Singleton<AchievementService> {
    
    NavigationService navigationService;

    /// <summary>
    /// Folder path, relative to a Resources directory, that ReadAll loads Achievement assets from.
    /// </summary>
    string path = "Datas/Achievements/";

    public List<Achievement> achievements = new List<Achievement>();

    public AchievementService()
    {
        
    }

    void Awake()
    {
        achievements = ReadAll();
        // Each loaded achievement needs a saved user record of the same type, and that record's
        // flag overwrites the asset's flag.
        achievements.ForEach(a => a.isUnlocked = Singleton<UserService>.Instance.user.achievements.Find(f => f.type == a.type).isUnlocked);
        navigationService = Singleton<NavigationService>.Instance;
    }

    #region HELPER METHODS

    void Update()
    {
        if (Input.GetKeyUp(KeyCode.G))
        {
            // Pressing G grants Collect100Coin through the same path as gameplay, so the panel
            // shows only the first time.
            EarnAchievement(AchievementType.Collect100Coin);
        }

    }



    #endregion HELPER METHODS

    #region READ METHODS

    public List<Achievement> ReadAll()
    {
        List<Achievement> temp = new List<Achievement>();
        Achievement[] result = Resources.LoadAll(path, typeof(Achievement)).Cast<Achievement>().ToArray();
        foreach (Achievement achievement in result)
        {
            temp.Add(achievement);
        }

        // List.Sort uses the Achievement type's own ordering, so Achievement must be comparable or
        // Sort throws InvalidOperationException.
        temp.Sort();
        return temp;
    }

    #endregion READ METHODS

    #region ACHIEVEMENT METHODS
    public void EarnAchievement(AchievementType type)
    {
        Achievement temp = achievements.Find(f => f.type == type);
        // If the achievement is already unlocked, nothing is saved and no panel opens, so repeated
        // calls for the same type do nothing.
        if (!temp.isUnlocked)
        {
            SaveAchievement(temp);
            GameObject CreateInfoPanel = navigationService.InstantiatePanel(PanelType.InfoPanel, false);
            InfoPanel InfoScript = CreateInfoPanel.GetComponentInChildren<InfoPanel>();
            if (InfoScript != null)
            {
                InfoScript.ShowAchievement(temp);
            }
            else
            {
                Debug.Log("No InfoPanel Script found");
            }
        }
    }

    public void SaveAchievement(Achievement _achievement)
    {
        _achievement.isUnlocked = true;
        // Updates both the in-memory achievement and the matching saved record before writing the
        // whole user through UserService.Save.
        Singleton<UserService>.Instance.user.achievements.Find(f => f.type == _achievement.type).isUnlocked = _achievement.isUnlocked;
        Singleton<UserService>.Instance.Save(Singleton<UserService>.Instance.user);
    }

    public void AddDependency(Achievement _achievement, AchievementType dependency)
    {
        // Appends without checking for duplicates.
        _achievement.dependencies.Add(dependency);
    }

    public List<Achievement> GetUnlockedAchievements()
    {
        // FindAll returns a new list, so changing it does not change achievements.
        return achievements.FindAll(f => f.isUnlocked == true);
    }

    #endregion ACHIEVEMENT METHODS
}
