using UnityEngine;

/// <summary>
/// Started by the splash screen at launch: loads the player's record, builds the language tables
/// that the level texts read, then starts the level service, whose Start builds and stores the
/// levels.
/// </summary>
public class StartupService : Singleton<StartupService>
{
    void Awake()
    {
        UserService userService = Singleton<UserService>.Instance;
        LanguageController languageController = LanguageController.Instance;
        LevelService levelService = Singleton<LevelService>.Instance;
    }
}
