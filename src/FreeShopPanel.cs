/*
 * Runs an end-of-level reward chest. The first click on the panel's child button opens the chest,
 * and the next opens the level-completed panel and destroys this one. Opening plays the chest
 * animations and credits the gold collected in the game, or 1 to 2 random coins when none was
 * collected. It also grants the level's chest power-up at most once per level and saves the user.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class FreeShopPanel : GenericPanel
{
    private UserService userService;
    private Game game;
    public Sprite[] powerUpSprites;

    public Image topImage;
    public Image lefImage;
    public Image rightImage;

    public GameObject chestUI;
    public GameObject chestShadow;
    public GameObject chestLeft;
    public GameObject chestRight;
    public GameObject chestTop;

    public Text leftText;
    public Text topText;
    public Text rightText;

    private Button closeBtn;

    private GameService gameService;
    private SoundService soundService;
    public bool isChestOpened = false;

    protected override void Awake()
    {
        gameService = Singleton<GameService>.Instance;
        soundService = Singleton<SoundService>.Instance;
        userService = Singleton<UserService>.Instance;
        game = Singleton<Game>.Instance;
        // The first Button among the children becomes the only button wired to OnClick; if none
        // exists, only a log line results.
        closeBtn = GetComponentInChildren<Button>();
        GetComponents();
        base.Awake();
    }

    protected override void Start()
    {
        PingPanelComplete();
        base.Start();
    }

    private void GetComponents()
    {
        AddButtonAndFunction();
    }

    public void OpenChest()
    {
        // The close button stays disabled for 1.5 seconds after opening, so the second click
        // cannot follow at once.
        StartCoroutine(waitForOpen());
        chestUI.GetComponent<Animator>().SetTrigger("Play");
        chestShadow.GetComponent<Animator>().SetTrigger("Play");
        
        if (game.totalGold > 0)
        {
            leftText.text = "x" + game.totalGold;
            userService.user.totalGold += game.totalGold;
            chestLeft.GetComponent<Animator>().SetTrigger("Left");
            StartCoroutine(playCoinSound(2f));
        }
        else
        {
            System.Random rnd = new System.Random();
            // Next excludes its upper bound, so coin is 1 or 2.
            int coin = rnd.Next(1, 3);
            leftText.text = "x" + coin;
            // Written back to game.totalGold, so both branches credit the user from the same
            // field.
            game.totalGold = coin;
            userService.user.totalGold += game.totalGold;
            chestLeft.GetComponent<Animator>().SetTrigger("Left");
            StartCoroutine(playCoinSound(2f));
        }

        PowerUpType powerUpType = gameService.GetChestPowerUp();

        // Looks up the user's record for the currently loaded level id; the check below reads it,
        // so such a record must exist.
        var userLevel = userService.user.levels.Find((f) => f.levelID == Singleton<LevelService>.Instance.level.id);

        // isPowerUpCollected is saved with the user, so the chest power-up is a one-time reward
        // per level even across replays.
        if (powerUpType != PowerUpType.None && !userLevel.isPowerUpCollected)
        {
            PowerUp powerUp = Singleton<PowerUpService>.Instance.Read(powerUpType);
            topText.text = Singleton<UserService>.Instance.user.language == Language.Turkish ? powerUp.nameTr : powerUp.name;
            // Sprites are indexed by enum value minus one: value 1 uses powerUpSprites[0].
            topImage.sprite = powerUpSprites[(((int)powerUpType)-1)];
            chestTop.GetComponent<Animator>().SetTrigger("Top");
            userService.user.powerUps.Find(f => f.type == powerUpType).count++;
            userLevel.isPowerUpCollected = true;
        }

        userService.Save(userService.user);
        // Set last, so the following click leaves the panel instead of opening the chest again.
        isChestOpened = true;
    }

    private IEnumerator playCoinSound(float time)
    {
        yield return new WaitForSeconds(time);
        sound.PlaySound(SoundType.ChestCoin);
    }

    private IEnumerator waitForOpen()
    {
        closeBtn.interactable = false;
        yield return new WaitForSeconds(1.5f);
        closeBtn.interactable = true;
    }

    public void OnClick()
    {
        if (!isChestOpened)
            OpenChest();
        else
        {
            navigation.InstantiatePanel(PanelType.LevelCompletedPanel, true);
            DestroyPanel();
        }
    }

    private void AddButtonAndFunction()
    {
        if (closeBtn != null)
            closeBtn.onClick.AddListener(() => { OnClick(); });
        else
            Debug.Log("null bu buton");
    }
}
