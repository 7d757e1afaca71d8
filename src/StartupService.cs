using UnityEngine;

/// <summary>
/// Started by the splash screen at launch: loads the player's record (prepared on the first run),
/// builds the language tables that the level texts read, starts the level service, whose Start
/// builds and stores the levels, and the services that run for the whole game: the one-second
/// countdown tick, which refills energy and the ad button, the energy service, the ads and the
/// achievements (whose debug key G earns one).
/// </summary>
public class StartupService : Singleton<StartupService>
{
    void Awake()
    {
        UserService userService = Singleton<UserService>.Instance;
        LanguageController languageController = LanguageController.Instance;
        LevelService levelService = Singleton<LevelService>.Instance;
        // The energy and ad services start before the countdown, whose first tick reads them.
        EnergyService energyService = Singleton<EnergyService>.Instance;
        AdService adService = Singleton<AdService>.Instance;
        CountdownService countdownService = Singleton<CountdownService>.Instance;
        AchievementService achievementService = Singleton<AchievementService>.Instance;
    }
}
