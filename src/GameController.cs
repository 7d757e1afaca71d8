/*
 * Runs one level scene from setup to result. On Start it resets the shared Game state, loads the
 * level and the user's record for it, picks music, and builds enemies, buildings, traps and bosses
 * on grid tiles under a "Units" object before setting the game running. Each frame while running,
 * it turns the share of building hit points destroyed into a slider value and up to three stars
 * with gold, and sends mouse clicks on the bridge buttons to summoning the item selected in the
 * game panel. When the status becomes Finish, a slowed ending decides completion or failure and
 * opens a panel. The Game singleton's status is the state all of these read and write, and pause
 * and resume change it together with Time.timeScale and the countdown.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Linq;

public class GameController : MonoBehaviour
{

    /// <summary>
    /// Gamecontroller'a ihtiyac duyulursa define'lar bitti, artik direk erisilebilir olarak kullanilacak
    /// </summary>
    private NavigationService navigation;
    private CountdownService countdownService;
    private SoundService soundService;
    private LevelService levelService;
    private EnemyService enemyService;
    private EnemyBuildingService enemyBuildingService;
    private EnemyTrapService enemyTrapService;
    private EnemyBossService enemyBossService;
    private EnemyBossUnitService enemyBossUnitService;
    private UserService userService;
    private ArmyService armyService;
    private AdService adService;
    private InputManager inputManager;
    private FacebookService facebookService;
    /// <summary>
    /// Shared match state: status drives Update, and the hit point totals, star count, gold and
    /// unit lists are filled here and read elsewhere.
    /// </summary>
    private Game game;
    private Level level;
    private UserLevel userLevel;
    private GridManager gridManager;
    /// <summary>
    /// Tutorial hooks that may stay unset; every use below goes through Unity's object-to-bool
    /// check first.
    /// </summary>
    [HideInInspector]
    public TutorialObjective4 tItem;

    [HideInInspector]
    public TutorialObjective5 tItem2;

    /// <summary>
    /// Editortde atanmasi gereken components
    /// </summary>
    public GameObject levelCompletedPanel;
    public GameObject levelFailedPanel;
    public GameObject armyUnlockPanel;
    public GamePanel gamePanel;
    
    public Text resumeGameText;

    /// <summary>
    /// Prefabs
    /// </summary>
    public GameObject armyCanvasPrefab;
    public GameObject enemyCanvasPrefab;
    public GameObject buildingCanvasPrefab;
    public GameObject gateCanvasPrefab;
    public GameObject coinPrefab;
    public GameObject gainedStar;
    public GameObject background01Prefab;
    public GameObject background02Prefab;
    public GameObject replica;
    public GameObject bridgeButton1;
    public GameObject bridgeButton2;
    public GameObject bridgeButton3;
    public GameObject armyButton;
    public GameObject powerupButton;
    public GameObject nirvanaChecker;
    public Toggle startToggle1;
    public Toggle startToggle2;
    public Toggle startToggle3;
    public GameObject star1;
    public GameObject star2;
    public GameObject star3;
    public Slider slider;
    /// <summary>
    /// Parent for every spawned enemy, building, trap and summon point; it is created in Start
    /// before any Create method runs.
    /// </summary>
    private GameObject units;
    /// <summary>
    /// Variables
    /// </summary>
    private bool showcountDown = false;
    public Platform platform;
    /// <summary>
    /// Allows the result branch of WaitForEndGame to run at most four times, because each run
    /// decrements it before testing above -1.
    /// </summary>
    public int waitForEnd = 3;
    private bool brideCheck = true;
    private void Awake()
    {
        // Services come from singletons; the grid must sit on a parent of this object, or
        // GetTilePosition fails later.
        navigation = Singleton<NavigationService>.Instance;
        levelService = Singleton<LevelService>.Instance;
        countdownService = Singleton<CountdownService>.Instance;
        enemyService = Singleton<EnemyService>.Instance;
        enemyBuildingService = Singleton<EnemyBuildingService>.Instance;
        enemyTrapService = Singleton<EnemyTrapService>.Instance;
        enemyBossService = Singleton<EnemyBossService>.Instance;
        userService = Singleton<UserService>.Instance;
        armyService = Singleton<ArmyService>.Instance;
        adService = Singleton<AdService>.Instance;
        facebookService = Singleton<FacebookService>.Instance;
        soundService = Singleton<SoundService>.Instance;
        game = Singleton<Game>.Instance;
        gridManager = GetComponentInParent<GridManager>();
        CheckForPlatform();
       
    }

    /// <summary>
    /// Loadinkten sonra ilk calisan metod
    /// </summary>
    void Start()
    {
        // Must exist before PrepareGame, since CreateLevelObjects parents new instances under it.
        units = new GameObject("Units");
        
        
     
        
        PrepareGame();
        StartGame();
       
    }

    void Update()
    {

                
        
        // Running does the per-frame star and click checks; Paused, Completed, Failed and
        // WaitingForEnd do nothing here.
        if (game.status == GameStatus.Running)
        {

            GameRunning();

        }
        else if (game.status == GameStatus.Finish)
        {
            // WaitForEndGame sets the status to WaitingForEnd before its first yield, so this
            // branch starts it once per switch to Finish.
            StartCoroutine(WaitForEndGame());

        }
    }

    /// <summary>
    /// Level hazirligi
    /// </summary>
    void PrepareGame()
    {
        // Reset, countdown preparation and hiding the bridges happen before any level object is
        // created.
        game.Reset();
        countdownService.PrepareGame();
        HideBridges();
        
        // With no level chosen beforehand, it falls back to the user's last level number; the
        // user's record is looked up again below in both cases.
        if (levelService.level == null)
        {
            levelService.level = levelService.Read(userService.user.lastLevelNo);
            levelService.userLevel = userService.user.levels.Find(f => f.levelID == levelService.level.id);
        }
        level = levelService.level;
        levelService.userLevel = userService.user.levels.Find(f => f.levelID == levelService.level.id);
        userLevel = levelService.userLevel;
        // The tests run in order, so the larger divisor wins: id 12 plays Game_04, 9 plays
        // Game_03, 6 plays Game_03 (6 % 4 is 2), 10 plays Game_02 and 7 plays Game_01.
        if (level.id % 4 == 0)
        {
            soundService.PlayMusic(SoundType.Game_04);
        }
        else if (level.id % 3 == 0)
        {
            soundService.PlayMusic(SoundType.Game_03);
        }
        else if (level.id % 2 == 0)
        {
            soundService.PlayMusic(SoundType.Game_02);
        }
        else
        {
            soundService.PlayMusic(SoundType.Game_01);

        }

        countdownService.setTime(levelService.level.totalTime);
        if (level.levelType == LevelType.Nirvana)
        {
            CreateNirvana();
        }
        CreateLevelObjects();
        // Restores normal speed in case a previous pause or ending left timeScale at 0 or 0.5.
        Time.timeScale = 1;
    }

    /// <summary>
    /// Oyunu baslatir.
    /// </summary>
    public void StartGame()
    {
        soundService.IncreaseVolume();
        game.status = GameStatus.Running;
        Time.timeScale = 1;
    }

    /// <summary>
    /// Oyunu durdurur.
    /// </summary>
    public void PauseGame(bool isCloud)
    {
        // Time.timeScale 0 freezes scaled coroutines and physics; the countdown is paused
        // separately.
        game.status = GameStatus.Paused;
        if (isCloud)
        {
            StartCoroutine(Camera.main.GetComponent<CameraController>().OnPause());
        }
        countdownService.pause();
        Time.timeScale = 0;
    }

    /// <summary>
    /// Oyuna kaldigi yerden devam eder.
    /// </summary>
    public void ResumeGame2()
    {
        StartCoroutine(ResumeGame());
    }

    /// <summary>
    /// The camera's resume coroutine starts while timeScale is still 0, and the realtime wait still
    /// counts down after timeScale returns to 1.
    /// </summary>
    public IEnumerator ResumeGame()
    {

     
        // While a TutorialObjective4 is in the scene, play resumes but the countdown is left
        // untouched.
        if(FindObjectOfType<TutorialObjective4>()==null) {
           
            // The countdown is restarted only if it had already started; before the first summon
            // it stays waiting, because SummonOnPosition starts it.
            if (countdownService.status != CountdownStatus.WaitingForStart) {

                game.status = GameStatus.Running;
                StartCoroutine(Camera.main.GetComponent<CameraController>().OnResume());
                Time.timeScale = 1;
                yield return new WaitForSecondsRealtime(0.75f);
                countdownService.start();

            } else {
                game.status = GameStatus.Running;
                StartCoroutine(Camera.main.GetComponent<CameraController>().OnResume());
                Time.timeScale = 1;
                yield return new WaitForSecondsRealtime(0.75f);
            }
        }
        else {
            game.status = GameStatus.Running;
            StartCoroutine(Camera.main.GetComponent<CameraController>().OnResume());
            Time.timeScale = 1;
            yield return new WaitForEndOfFrame();
           

        }
    }

    /// <summary>
    /// Oyun devam ederken calisir. Cesitli kontrollere tabi tutar.
    /// </summary>
    private void GameRunning()
    {
        if (level != null)
        {

            // Percent of the total attackable building hit points already removed;
            // CreateEnemyBuilding adds each attackable building's hit points to both totals.
            float attackedPercent = ((game.totalHitPoint - game.remainingHitPoint) / game.totalHitPoint) * 100;
            slider.value = attackedPercent;
            // The else-if chain moves up at most one star per frame, so a big jump past several
            // thresholds awards them on successive frames.
            if (game.starCount == 0 && attackedPercent >= level.starPercent1)
            {
                game.starCount = 1;
                game.givePowerUp = true;
                star1.SetActive(true);
                star1.GetComponent<Animator>().Play("");
                soundService.PlaySound("" + SoundType.Star);
                StartCoroutine(Wait());
                // Gold is paid only for stars above the saved record: with 1 star saved, reaching
                // 3 pays starGold2, starGold3 and chestGold but not starGold1.
                if (userLevel.starCount <= 0) {
                    game.totalGold += level.starGold1;
                }
            } else
            if (game.starCount == 1 && attackedPercent >= level.starPercent2)
            {
                game.starCount = 2;
                star2.SetActive(true);
                star2.GetComponent<Animator>().Play("");
                soundService.PlaySound("" + SoundType.Star);
                StartCoroutine(Wait());
                if (userLevel.starCount <= 1) {
                    game.totalGold += level.starGold2;
                }
            }
            else
            if (game.starCount == 2 && attackedPercent >= level.starPercent3)
            {
                game.starCount = 3;
                star3.SetActive(true);
                star3.GetComponent<Animator>().Play("");
                soundService.PlaySound("" + SoundType.Star);
                StartCoroutine(Wait());
                if (userLevel.starCount <= 2) {
                    game.totalGold += level.starGold3;
                    game.totalGold += level.chestGold;
                }
                // A Normal level ends at the third star; other level types keep running until
                // something else sets Finish.
                if (level.levelType == LevelType.Normal)
                {
                    game.status = GameStatus.Finish;
                }
            }
            
        }

        // Clicks are handled only while running, on release of the primary button.
        if (Input.GetMouseButtonUp(0))
        {
            OnClickButtons();
        }
    }

    public IEnumerator Wait()
    {
        // Uses scaled time, so a pause or the 0.5 end-game speed stretches the two seconds in real
        // time.
        yield return new WaitForSeconds(2);
        gainedStar.SetActive(false);
    }

    public IEnumerator WaitForEndGame() {
        soundService.DecreaseVolume();
        game.status = GameStatus.WaitingForEnd;
        // At half speed, the one-second wait below lasts about two real seconds while the camera
        // zooms out.
        Time.timeScale = 0.5f;
        StartCoroutine(Camera.main.GetComponent<CameraController>().ZoomOut(-1));
        yield return new WaitForSeconds(1);
        waitForEnd--;
        if (waitForEnd > -1) {
            Time.timeScale = 1;
        
        
        
        
            // Any star at all counts as completion; zero stars counts as failure.
            if (game.starCount > 0)
            {
            
                LevelCompleted();
            }
            else
            {
                LevelFailed();
            }
        }
     
    }
    /// <summary>
    /// Level Errorr
    /// </summary>
    public void LevelFailed()
    {
        game.status = GameStatus.Failed;
      // Stops the tutorial animation if that tutorial object was set.
      if(tItem)
      tItem.StopAnimationForDummies();
        Singleton<AnalythicService>.Instance.SignalLevelFail();
        countdownService.pause();
        navigation.InstantiatePanel(PanelType.LevelFailedPanel, true);

    }

    public void LevelCompleted()
    {
        game.status = GameStatus.Completed;
        if (tItem)
            tItem.StopAnimationForDummies();

        Singleton<AnalythicService>.Instance.SignalLevelComplete();

        countdownService.pause();
        // Progress is written only when this run beats the saved star count; a replay with equal
        // or fewer stars changes nothing.
        if (userLevel.starCount < game.starCount)
        {
            userLevel.starCount = game.starCount;
            // The next level is the entry whose ID is one higher; saving happens only when such an
            // entry is found.
            var nextUnlockedLevel = userService.user.levels.Find(f => f.levelID == level.id + 1);
            if (nextUnlockedLevel != null)
            {
                nextUnlockedLevel.isUnlocked = true;
                // Records the current level's ID, since the next level's ID minus one is this
                // level.
                userService.user.lastPlayedTutorialLevelNo = nextUnlockedLevel.levelID-1;
                userService.user.lastUnlockedLevelNo = nextUnlockedLevel.levelID;
                userService.Save(userService.user);
            }
            

        }
        // Completion opens the FreeShopPanel.
        navigation.InstantiatePanel(PanelType.FreeShopPanel, true);

    }
	

    /// <summary>
    /// Counts armies that crossed, in crossing order, while they remain in game.armies, and stops
    /// at the first that does not. With three selected armies and crossings A, B, C all still
    /// present, the count is 3 and the game finishes; with A, X, B where X is gone, the count stays
    /// at 1.
    /// </summary>
    public void CheckForCrossFieldEnding()
    {

        var armiesFromLeft = 0;
        foreach (var item in game.armiesPassTheField)
        {
            if(game.armies.Contains(item))
            armiesFromLeft++;
            else //Can ten gecmeyen birisi varsa direk for u kır
            {
                break;
            }
        }
        // The target is the number of armies the user selected, counted from the saved army list.
        var selectedArmies = 0;
        foreach (var item in userService.user.userArmies)
        {
            if (item.isSelected)
                selectedArmies++;
        }
        Debug.Log(selectedArmies);
        if (armiesFromLeft == selectedArmies)
        {
            game.status = GameStatus.Finish;
        }
    }


    /// <summary>
    /// Levelde olmasi gereken objeleri yaratir
    /// </summary>
    private void CreateLevelObjects()
    {
        // Order of creation is background, enemies, buildings, traps, then bosses.
        CreateBackground();


        foreach (var item in levelService.level.enemies)
        {
            CreateEnemy(item);
        }

        foreach (var item in levelService.level.enemyBuildings)
        {
            CreateEnemyBuilding(item);
        }

        foreach (var item in levelService.level.enemyTraps)
        {
            CreateEnemyTrap(item);
        }


        foreach (var item in levelService.level.enemyBosses)
        {
            CreateEnemyBoss(item);
        }
    }

    private void CreateBackground()
    {

      
      // A level type other than Normal or Nirvana gets no background.
      if (levelService.level.levelType == LevelType.Normal)
        {
            Instantiate(background01Prefab, Vector2.zero, Quaternion.identity);

        } else if (levelService.level.levelType == LevelType.Nirvana) {
            Instantiate(background02Prefab, Vector2.zero, Quaternion.identity);

        }

    }


    public Enemy CreateEnemy(LevelEnemy levelEnemy)
    {
        // Enemy data comes from the service by type and level number; the level entry supplies its
        // AI and tile.
        var enemy = enemyService.Read(levelEnemy.type, levelEnemy.levelNo);
        enemy.ai = levelEnemy.aiType1;
        var position = GetTilePosition(levelEnemy.position);
        var instance = Instantiate(enemy.unitPrefab, position, Quaternion.identity);
        var enemyController = instance.GetComponent<EnemyController>();
        enemyController.enemy = enemy;
        instance.transform.SetParent(units.transform);
        Debug.LogWarning("Enemy jooo");
        // Only attackable enemies are tracked in game.enemies.
        if (enemy.isAttackable)
        {
            game.enemies.Add(instance);
        }

        // Goblin bonus enemies are moved to a fixed world position after placement, ignoring their
        // tile.
        if (enemy.type == EnemyType.GoblinBonus) {
            instance.transform.position = new Vector2(11, 0.65f);
        }
        return enemy;

    }


    public void CreateEnemyBuilding(LevelEnemyBuilding levelEnemyBuilding)
    {
        var enemyBuilding = enemyBuildingService.Read(levelEnemyBuilding.type, levelEnemyBuilding.levelNo);
        // The level's direction is applied only to buildings whose own data already has a
        // direction.
        if (enemyBuilding.direction != UnitDirection.None)
        {
            enemyBuilding.direction = levelEnemyBuilding.unitDirection;
            enemyBuilding.preDirection = levelEnemyBuilding.unitDirection;
        }
        var position = GetTilePosition(levelEnemyBuilding.position);
        var instance = Instantiate(enemyBuilding.unitPrefab, position, Quaternion.identity);
        
        var enemyBuildingController = instance.GetComponent<EnemyBuildingController>();
        enemyBuildingController.enemyBuilding = enemyBuilding;
        enemyBuildingController.levelEnemyBuilding = levelEnemyBuilding;
        enemyBuildingController.wayPointDirection = levelEnemyBuilding.wpDirection;
        instance.transform.SetParent(units.transform);
        // A base that summons sends its enemy from its summon points (SummonEnemy, once the clock
        // starts) as copies of one kept out of play under them; they stay when the base falls. A
        // stored level reads a missing summonEnemy back as a blank one, whose AI is None.
        if (levelEnemyBuilding.summonEnemy != null && levelEnemyBuilding.summonEnemy.aiType1 != EnemyAiType1.None)
        {
            var points = instance.transform.Find("SummonPoints");
            points.SetParent(units.transform);
            // The point list is taken before the template copy is created under the same parent,
            // so the copy is not itself one of the points.
            levelEnemyBuilding.summonPoints = points.Cast<Transform>().ToList();
            var summoned = enemyService.Read(levelEnemyBuilding.summonEnemy.type, levelEnemyBuilding.summonEnemy.levelNo);
            summoned.ai = levelEnemyBuilding.summonEnemy.aiType1;
            // The copy is placed at the parent's position and gets its own enemy data.
            enemyBuildingController.enemyPrefab = Instantiate(summoned.unitPrefab, points.position, Quaternion.identity, points);
            enemyBuildingController.enemyPrefab.GetComponent<EnemyController>().enemy = summoned;
        }
        if (enemyBuilding.isAttackable)
        {

            game.enemyBuildings.Add(instance);
            // Only attackable buildings count toward the hit point totals behind the star
            // percentages.
            game.totalHitPoint += enemyBuilding.hitPoint;
            game.remainingHitPoint += enemyBuilding.hitPoint;

        }

        // If several main buildings exist, the last one created is kept.
        if (enemyBuilding.isMainBuilding)
        {
            game.mainBuilding = instance;
        }

        // Goblin bonus bases are moved to a fixed position, ignoring their tile.
        if (enemyBuilding.type == EnemyBuildingType.GoblinBonusBase)
        {
            instance.transform.position = new Vector2(11, 1.7f);
        }
    }

    public void CreateEnemyBoss(LevelEnemyBoss levelEnemyBoss)
    {
        var enemyBoss = enemyBossService.Read(levelEnemyBoss.type);
        var position = GetTilePosition(levelEnemyBoss.position);
        var instance = Instantiate(enemyBoss.unitPrefab, position, Quaternion.identity);
    }


    public void CreateEnemyBossUnit(LevelEnemyBoss levelEnemyBoss)
    {
        var enemyBoss = enemyBossService.Read(levelEnemyBoss.type);
        var enemyBossUnit = enemyBossUnitService.Read(levelEnemyBoss.type, levelEnemyBoss.levelNo);
        var position = GetTilePosition(levelEnemyBoss.position);
        var instance = Instantiate(enemyBoss.unitPrefab, position, Quaternion.identity);
    }

    private void CreateNirvana()
    {
        Instantiate(nirvanaChecker, Constants.nirvanaPos, Quaternion.identity);
    }

    public void CreateEnemyTrap(LevelEnemyTrap levelEnemyTrap) {
        var enemyTrap = enemyTrapService.Read(levelEnemyTrap.type, levelEnemyTrap.levelNo);
        // Each trap starts with a fresh UnitLevel.
        enemyTrap.level = new UnitLevel { }; 
        // Unlike buildings, traps take the level's direction only when the level entry sets one.
        if (levelEnemyTrap.unitDirection != UnitDirection.None)
        {
            enemyTrap.direction = levelEnemyTrap.unitDirection;
            enemyTrap.preDirection = levelEnemyTrap.unitDirection;
        }
        var position = GetTilePosition(levelEnemyTrap.position);
        var instance = Instantiate(enemyTrap.unitPrefab, position, Quaternion.identity);
        instance.GetComponent<EnemyTrapController>().enemyTrap = enemyTrap;
        instance.transform.SetParent(units.transform);
    }


    public Vector2 GetTilePosition(Vector2 position)
    {
        // Casting truncates toward zero: (3.7, 2.2) maps to tile [3, 2], and -0.5 maps to 0 and
        // passes the check.
        var x = (int)position.x;
        var y = (int)position.y;


        // Out-of-range coordinates throw instead of being clamped, which stops creating that level
        // object.
        if (x < 0 || x > Constants.GridWidth - 1)
        {
            throw new System.Exception("Grid genisligine uyumsuz pozisyon! Olmasi gereken : 0-" + (Constants.GridWidth - 1) + " Verilen : " + x);
        }
        if (y < 0 || y > Constants.GridHeight - 1)
        {
            throw new System.Exception("Grid yuksekligine uyumsuz pozisyon! Olmasi gereken : 0-" + (Constants.GridHeight - 1) + " Verilen : " + y);
        }
        // Returns the world position of that tile's object in the grid manager's array.
        return gridManager.tilesDataArray[x, y].gameObject.transform.position;
    }


    /// <summary>
    /// Tiklanan objeye gore Bridge butonlarinin verdigi command'a karsilik gelen islerin dondugu method
    /// </summary>
    public void OnClickButtons()
    {
        // A zero-direction raycast from the click's world point hits whatever 2D collider lies
        // under the cursor.
        RaycastHit2D hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
        if (hit.collider != null)
        {
            // Buttons are told apart by GameObject name, so renaming them in the scene stops these
            // cases from matching.
            switch (hit.collider.gameObject.name)
            {
                case "BridgeButton1":
                    if (tItem2)
                        StartCoroutine(tItem2.PlayAnimWait());
                    SummonOnPosition(bridgeButton1.transform.position);
                    break;
                case "BridgeButton2":
                    if (tItem2)
                        StartCoroutine(tItem2.PlayAnimWait());

                    SummonOnPosition(bridgeButton2.transform.position);
                    break;
                case "BridgeButton3":
                    if (tItem2)
                        StartCoroutine(tItem2.PlayAnimWait());

                    SummonOnPosition(bridgeButton3.transform.position);
                    break;
            }
               
            brideCheck =false;
        }
    }

    /// <summary>
    /// Olusturmak istedigin cesitteki itemi olusturur.
    /// </summary>
    private void SummonOnPosition(Vector3 position)
    {
        if (gamePanel.selectedSummonItem != null)
        {
            // The first summon starts the level clock if it is not already running.
            if (countdownService.status != CountdownStatus.Start)
            {
                countdownService.start();
            }
            GenericSummonItem genericSummonItem = gamePanel.selectedSummonItem.GetComponent<GenericSummonItem>();
           if(genericSummonItem == null)
            {
                Debug.Log("empty hrererererer");
            }
            // Army items are summoned straight away; power-up items also use up one of the user's
            // stored power-ups.
            if (genericSummonItem.type == SummonItemType.Army)
            {
                var armySummonItem = (ArmySummonItem)genericSummonItem;
                HideBridges();
                armySummonItem.SummonItem(position);

            }
            else if (genericSummonItem.type == SummonItemType.PowerUp)
            {
                var powerUpSummonItem = (PowerUpSummonItem)genericSummonItem;

                // Takes one from the first entry in the user's power-up list whose type matches
                // the selected power-up.
                Singleton<UserService>.Instance.user.powerUps.Find(f => f.type == powerUpSummonItem.powerUp.type).count -= 1;
                HideBridges();
                powerUpSummonItem.SummonItem(position);
                // Needs a CommanderController on this same GameObject.
                GetComponent<CommanderController>().MoveDown();
                Debug.Log("Powerupscale1");
                StartCoroutine(gamePanel.PowerUpScale());
            }
        }
    }

    /// <summary>
    /// Oyun basinda bridgetler goruntulenmesin diye..
    /// </summary>
    public void ShowBridges()
    {
        // Toggles the parent of bridgeButton1, so every object under that parent shows or hides
        // together.
        bridgeButton1.transform.parent.gameObject.SetActive(true);
    }
    public void HideBridges()
    {
        bridgeButton1.transform.parent.gameObject.SetActive(false);
    }
    /// <summary>
    /// Hides the army and power-up buttons.
    /// </summary>
    public void HideButtonsAtStart()
    {
        armyButton.SetActive(false);
        powerupButton.SetActive(false);
    }

    private void CheckForPlatform() {
        // Sets the shared Game platform to Android.
        game.platform = Platform.Android;
    }
}
