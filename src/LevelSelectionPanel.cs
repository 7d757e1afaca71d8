/*
 * Shows the details of one map level before it is played: a localized title, the level name,
 * earned stars, the user's selected armies and one counted entry per distinct enemy, enemy
 * building and enemy trap. Awake caches the services, and Start fills the labels and then calls
 * refresItems, which rebuilds every list under its parent transforms. The play button proceeds
 * only when at least one army is selected. It then hands level and userLevel to LevelService,
 * opens the game scene and saves the level id as the user's last level. Without a selected army it
 * opens the army selection panel, shows an alert and destroys itself, which makes any MapPanel run
 * LevelChange.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class LevelSelectionPanel : GenericPanel
{
    private LevelService levelService;
    private ArmyService armyService;
    private PowerUpService powerUpService;
    private UserService userService;
    private Commander commander;
    /// <summary>
    /// Reference taken from UserService in Awake; OnPlayButtonClick writes lastLevelNo into it and
    /// passes it to userService.Save.
    /// </summary>
    private UserData user;

    public UserLevel userLevel;
    public GameObject armyItem;
    public GameObject powerUpItem;
    public Transform armyParent;
    public Transform powerUpParent;

    public GameObject enemyItem;
    public GameObject enemyBuildingItem;
    public GameObject enemyTrapItem;
    public Transform enemyParent;

    public Level level;
    public Toggle startToggle1;
    public Toggle startToggle2;
    public Toggle startToggle3;
    public Text name;

    public GameObject arrow;

    protected override void Awake()
    {
        base.Awake();
        // These are assigned here rather than in Start because Start reads user.language, so user
        // must already be set.
        levelService = Singleton<LevelService>.Instance;
        armyService = Singleton<ArmyService>.Instance;
        powerUpService = Singleton<PowerUpService>.Instance;
        userService = Singleton<UserService>.Instance;
        user = userService.user;
    }

    protected override void Start()
    {
        base.Start();

        // Turkish users get the id followed by a Turkish label, and every other language gets
        // "Level - " and the id, so level 7 shows "Level - 7".
        title.text = user.language == Language.Turkish ? level.id.ToString() + ". Bölüm" : "Level - " + level.id;
        name.text = level.name;

        // A null userLevel leaves all three star toggles as they are in the prefab.
        if (userLevel != null)
        {
            UpdateStarToggles(userLevel.starCount);
        }

        // The tutorial indicator arrow is used only in the map scene while a TutorialItem exists;
        // in every other case this panel's own arrow object is hidden.
        if (FindObjectOfType<TutorialItem>() != null && Singleton<NavigationService>.Instance.sceneType == SceneType.MapScene)
        {
            FindObjectOfType<TutorialItem>().ShowIndicatorArrow(gameObject);
        }
        else
        {
            arrow.SetActive(false);
        }

        refresItems();
    }

    public void refresItems()
    {
        // ReadArmyItems clears its own parent. Enemies, buildings and traps share enemyParent, so
        // it is cleared once before the three readers append to it, in the order buildings, traps,
        // enemies.
        ReadArmyItems();
        navigation.ClearChildObjects(enemyParent);
        ReadEnemyBuildingItems();
        ReadEnemyTrapItems();
        ReadEnemyItems();
        PingPanelComplete();
    }

    private void ReadArmyItems()
    {
        navigation.ClearChildObjects(armyParent);
        foreach (var userArmy in userService.user.userArmies)
        {
            if (userArmy.isSelected)
            {
                var i_armyItem = navigation.InstantinateItem(armyItem, new Vector2(0, 0), armyParent);
                var armyItemScript = i_armyItem.GetComponent<ArmyItem>();
                armyItemScript.userArmy = userArmy;
                armyItemScript.army = armyService.Read(userArmy.type);
                armyItemScript.armySelectionPanel = gameObject;
            }
        }
    }

    private void ReadEnemyItems()
    {
        // Entries are grouped by type and level number, so two entries of one type at level 1 plus
        // one at level 2 give two items with counts 2 and 1.
        var groupByQuery = from g in this.level.enemies
                           group g by new { g.type, g.levelNo } into h
                           select new
                           {
                               Type = h.Key.type,
                               LevelNo = h.Key.levelNo,
                               Count = h.Count()
                           };


        foreach (var result in groupByQuery)
        {
            // Find returns the first entry that matches the group key; it only supplies the type
            // and level number used to look up the enemy definition.
            var levelEnemy = level.enemies.Find(f => f.type == result.Type && f.levelNo == result.LevelNo);
            Enemy enemy = Singleton<EnemyService>.Instance.Read(levelEnemy.type, levelEnemy.levelNo);
            var i_enemyItem = navigation.InstantinateItem(enemyItem, new Vector2(0, 0), enemyParent);
            var enemyItemScript = i_enemyItem.GetComponent<EnemyItem>();
            enemyItemScript.enemy = enemy;
            enemyItemScript.count = result.Count;
        }
    }

    private void ReadEnemyBuildingItems()
    {
        var groupByQuery = from g in this.level.enemyBuildings
                           group g by new { g.type, g.levelNo } into h
                           select new
                           {
                               Type = h.Key.type,
                               LevelNo = h.Key.levelNo,
                               Count = h.Count()
                           };

        foreach (var result in groupByQuery)
        {

            var levelEnemyBuilding = level.enemyBuildings.Find(f => f.type == result.Type && f.levelNo == result.LevelNo);
            EnemyBuilding enemyBuilding = Singleton<EnemyBuildingService>.Instance.Read(levelEnemyBuilding.type, levelEnemyBuilding.levelNo);

            // Buildings that are not attackable and the two broken goblin fence types get no item,
            // although they were still grouped and counted.
            if (enemyBuilding.isAttackable 
            && enemyBuilding.type != EnemyBuildingType.GoblinFenceBroken 
            && enemyBuilding.type != EnemyBuildingType.GoblinFenceSideBroken)
            {
                var i_enemyBuildingItem = navigation.InstantinateItem(enemyBuildingItem, new Vector2(0, 0), enemyParent);
                var enemyBuildingScript = i_enemyBuildingItem.GetComponent<EnemyBuildingItem>();
                enemyBuildingScript.enemyBuilding = enemyBuilding;
                enemyBuildingScript.count = result.Count;
            }
        }
    }

    private void ReadEnemyTrapItems()
    {
        var groupByQuery = from g in this.level.enemyTraps
                           group g by new { g.type, g.levelNo } into h
                           select new
                           {
                               Type = h.Key.type,
                               LevelNo = h.Key.levelNo,
                               Count = h.Count()
                           };
        foreach (var result in groupByQuery)
        {
            var levelEnemyTrap = level.enemyTraps.Find(f => f.type == result.Type && f.levelNo == result.LevelNo);
            EnemyTrap enemyTrap = Singleton<EnemyTrapService>.Instance.Read(levelEnemyTrap.type, levelEnemyTrap.levelNo);
            var i_enemyTrapItem = navigation.InstantinateItem(enemyTrapItem, new Vector2(0, 0), enemyParent);
            var enemyTrapScript = i_enemyTrapItem.GetComponent<EnemyTrapItem>();
            enemyTrapScript.enemyTrap = enemyTrap;
            enemyTrapScript.count = result.Count;
        }
    }

    public void OnPlayButtonClick()
    {
        // Counts the user's armies with isSelected set; a count of zero means the level cannot
        // start.
        if (userService.user.userArmies.FindAll(f => f.isSelected == true).Count > 0)
        {
            // LevelService holds the chosen level and its progress across the scene change.
            levelService.level = level;
            levelService.userLevel = userLevel;
            navigation.OpenGameScene();

            // MapPanel.Start uses lastLevelNo to choose the page it scrolls to.
            user.lastLevelNo = level.id;
            userService.Save(user);
        }
        else
        {
            StartCoroutine(ShowAlert());
        }
    }

    public IEnumerator ShowAlert()
    {
        navigation.InstantiatePanel(PanelType.ArmySelectionPanel, true);
        yield return new WaitForSeconds(0.2f);
        navigation.ShowAlert(LanguageController.Instance.FindString("MinArmyAlert"));
        DestroyPanel();
    }

    private void UpdateStarToggles(int starCount)
    {
        // Toggles are only ever switched on: starCount 2 turns on the first and second, and any
        // value of 3 or more turns on all three.
        if (starCount > 0)
        {
            startToggle1.isOn = true;
        }
        if (starCount > 1)
        {
            startToggle2.isOn = true;
        }
        if (starCount > 2)
        {
            startToggle3.isOn = true;
        }
    }

    public override void DestroyPanel()
    {
        // Any MapPanel in the scene runs LevelChange before this panel is destroyed.
        if (FindObjectOfType<MapPanel>() != null)
        {
            FindObjectOfType<MapPanel>().LevelChange();
        }
        base.DestroyPanel();
    }

    public override void LanguageCheck()
    {
        base.LanguageCheck();
    }


    public override void PingPanelComplete()
    {
        base.PingPanelComplete();
    }
}
