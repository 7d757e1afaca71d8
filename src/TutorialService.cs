using UnityEngine;

/// <summary>
/// Starts the tutorial for where the player is: the map's first visit, or levels 1 to 5 and 10.
/// Each tutorial is a prefab under Prefabs/Tutorials named after its objective class.
/// </summary>
public class TutorialService : Singleton<TutorialService>
{
    private const string PrefabPath = "Prefabs/Tutorials/";

    private MapItem levelOneItem;

    /// <summary>
    /// The level-1 node on the map, which the map tutorial points at. The node registers itself
    /// after the tutorial has started, so it is handed on to the running map tutorial.
    /// </summary>
    public MapItem mItem
    {
        get { return levelOneItem; }
        set
        {
            levelOneItem = value;
            TutorialObjective1 objective = activeTutorial != null ? activeTutorial.GetComponent<TutorialObjective1>() : null;
            if (objective != null)
            {
                objective.mItem = value;
            }
        }
    }
    /// <summary>The level whose tutorial runs, 0 for the map's.</summary>
    public int currentTutorialNo;
    private GameObject activeTutorial;

    public void ResetActiveTutorialService()
    {
        if (activeTutorial != null)
        {
            Destroy(activeTutorial);
        }
        Level level = Singleton<LevelService>.Instance.level;
        bool onMap = level == null || Singleton<NavigationService>.Instance.sceneType == SceneType.MapScene;
        currentTutorialNo = onMap ? 0 : level.id;
        GameObject prefab = Resources.Load<GameObject>(PrefabPath + TutorialFor(currentTutorialNo));
        if (prefab != null)
        {
            activeTutorial = Instantiate(prefab);
        }
    }

    private static string TutorialFor(int levelNo)
    {
        switch (levelNo)
        {
            case 0: return "TutorialObjective1";
            case 1: return "TutorialObjective";
            case 2: return "TutorialObjective2";
            case 3: return "TutorialObjective5";
            case 4: return "TutorialObjective4";
            case 5: return "TutorialObjective3";
            case 10: return "TutorialObjective6";
            default: return "";
        }
    }
}
