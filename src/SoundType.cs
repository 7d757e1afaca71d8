/// <summary>
/// Music tracks and sound effects; each name is also the name of its clip under Sounds.
/// </summary>
public enum SoundType
{
    Menu,
    Game_01,
    Game_02,
    Game_03,
    Game_04,
    LevelCompleted,
    LevelFailed,
    ItemSelect,
    ArmyUnlock,
    BuyCoin,
    PowerupSelect,
    Star,
    Time,
    Attack,
    Eagle,
    ChestOpen,
    ChestItem1,
    ChestItem2,
    ChestItem3,
    ChestCoin
}
