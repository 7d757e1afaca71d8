/// <summary>
/// The game's scenes; TutorialService compares NavigationService.sceneType with MapScene to spot
/// the map.
/// </summary>
public enum SceneType
{
    SplashScene,
    MenuScene,
    MapScene,
    GameScene,
    TestScene
}
