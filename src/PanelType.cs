/// <summary>
/// The runtime panels; each name is also the name of its Panel asset under Datas/Panels.
/// </summary>
public enum PanelType
{
    LoadingPanel,
    ExitPanel,
    OptionsPanel,
    AboutPanel,
    HelpPanel,
    ShopPanel,
    ShopItemPanel,
    GoldPanel,
    EnergyPanel,
    RewardPanel,
    RateUsPanel,
    InfoPanel,
    AchievementsPanel,
    UserProfilePanel,
    UserEditPanel,
    ArmySelectionPanel,
    ArmyPanel,
    ArmyBuildingPanel,
    ArmyTrapPanel,
    PowerUpSelectionPanel,
    PowerUpPanel,
    CommanderSelectionPanel,
    CommanderPanel,
    EnemyPanel,
    EnemyBuildingPanel,
    EnemyTrapPanel,
    LevelSelectionPanel,
    PausePanel,
    LevelCompletedPanel,
    LevelFailedPanel,
    FreeShopPanel
}
