/*
 * Drives one army card in the army selection list. It shows the army's level, unlock price and
 * portrait, picks which of the use, remove, unlock and locked buttons appear, and handles their
 * clicks. Start reads the has-button flags and the army and userArmy fields, so these must be
 * assigned before Start runs. The use and remove buttons toggle userArmy.isSelected, and unlocking
 * sets userArmy.isUnlocked and may spend gold; each change is saved through the user service and
 * the selection panel is refreshed. CheckForUpgrade switches an upgrade badge on, and Update then
 * pulses it or hides it. Tutorial objectives, when present, override the button layout and unlock
 * rules for specific army types.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ArmyItem : GenericItem<ArmyItem>
{
    private ArmyService armyService;
    private UserService userService;
    private GameService gameService;
    private AnimationService animationService;

    /// <summary>
    /// Cached once in Awake from the user service; every gold check and every Save call in this
    /// class goes through this one reference.
    /// </summary>
    private UserData user;

    /// <summary>
    /// Expected to carry an ArmySelectionPanel component; the use, remove and unlock paths all call
    /// RefreshItems on it, and the tutorial paths also destroy it.
    /// </summary>
    public GameObject armySelectionPanel;                             
    public GameObject armyPanel;

    /// <summary>
    /// userArmy holds the player's own state for this army (isSelected, isUnlocked), which the
    /// buttons change; army holds the definition (type, levels, prices) and is reloaded from
    /// ArmyService in CheckForUpgrade.
    /// </summary>
    public UserArmy userArmy;                                        
    public Army army;

    public Text levelText;
    public Text unlockText;
    public Image image;
    public Image upgradeImage;

    public Button unlockButton;
    public Button useButton;
    public Button removeButton;
    public Button lockedButton;

    /// <summary>
    /// Start and CheckForUpgrade read these flags to choose the visible buttons; with all of them
    /// false, a card that is not coming soon shows none of the four buttons.
    /// </summary>
    public bool hasUseButton = false;
    public bool hasRemoveButton = false;
    public bool hasUnlockButton = false;
    public bool hasLockedButton = false;

    /// <summary>
    /// True while the upgrade badge is visible; Update only animates or rechecks the badge while
    /// this is set.
    /// </summary>
    private bool isUpgradeBtnActice = false;

    /// <summary>
    /// tObjective sends the use flow down the tutorial path and lets only a Barbarian be unlocked,
    /// for free; tObjective2 is also looked up in Start and makes the ElfArcher free.
    /// </summary>
    public TutorialObjective1 tObjective;
    public TutorialObjective6 tObjective2;

    protected override void Awake()
    {
        base.Awake();

        armyService = Singleton<ArmyService>.Instance;
        userService = Singleton<UserService>.Instance;
        gameService = Singleton<GameService>.Instance;
        animationService = Singleton<AnimationService>.Instance;

        user = userService.user;


    }

    protected override void Start()
    {
        base.Start();

        levelText.text = "" + army.level.levelNo;
        unlockText.text = army.unlockGold.ToString();

        // A locked ElfArcher card captures any existing TutorialObjective6 here, so the checks
        // below treat it as the free tutorial unlock.
        if (userArmy.type == ArmyType.ElfArcher)
        {
            if (!userArmy.isUnlocked)
            {
                if (FindObjectOfType<TutorialObjective6>())
                {
                    tObjective2 = FindObjectOfType<TutorialObjective6>();
                   
                }
            }
        }

        // Forcing hasUseButton on and the lock and unlock flags off makes the rest of Start show
        // the colour portrait and the use button instead of the locked state.
        if (tObjective2)
        {
            if (army.type == ArmyType.ElfArcher)
            {
                Debug.Log("here ");
                hasUseButton = true;
                hasLockedButton = false;
                hasUnlockButton = false;
                Debug.Log(hasUseButton + " - "+ hasLockedButton + " - "+ hasUnlockButton);
            }
            
        }

        // Coming-soon cards show only the locked button and a black-and-white placeholder
        // portrait, and the card's own Button is made non-interactive; the flags and the upgrade
        // check are skipped.
        if (army.isComingSoon)
        {
           
            useButton.gameObject.SetActive(false);
            removeButton.gameObject.SetActive(false);
            unlockButton.gameObject.SetActive(false);
            lockedButton.gameObject.SetActive(true);
            upgradeImage.gameObject.SetActive(false);
            gameObject.GetComponent<Button>().interactable = false;
            image.sprite =armyService.ReadPortraitBW(ArmyType.ComingSoon1);
            // The sprite name is copied to the image's GameObject only when a placeholder portrait
            // was returned.
            if (image.sprite != null)
            {
                image.gameObject.name = image.sprite.name;
            }
         
        }
        else
        {
            // Unlocked cards get the colour portrait here; locked cards get the black-and-white
            // portrait further down instead.
            if (!hasLockedButton)
            {
                image.sprite = armyService.ReadPortrait(army.type);
                image.gameObject.name = image.sprite.name;
            }      

            if (hasUseButton)
            {
                useButton.gameObject.SetActive(true);

                // In the ElfArcher tutorial the unlock label reads FREE instead of the gold price
                // written at the top of Start.
                if (tObjective2)
                {
                    if (army.type == ArmyType.ElfArcher)
                    {
                        unlockText.text = "FREE";
                    }
                }
            }
            else
            {
                useButton.gameObject.SetActive(false);
            }

            if (hasRemoveButton)
            {
                removeButton.gameObject.SetActive(true);
            }
            else
            {
                removeButton.gameObject.SetActive(false);
            }

            if (hasUnlockButton)
            {
                unlockButton.gameObject.SetActive(true);
                print("has unlock ");
            }
            else
            {
                unlockButton.gameObject.SetActive(false);
            }

            if (hasLockedButton)
            {
                lockedButton.gameObject.SetActive(true);
                image.sprite = armyService.ReadPortraitBW(army.type);
            }
            else
            {
                lockedButton.gameObject.SetActive(false);
            }       
            
            // Runs last so that the badge decision sees the final button flags.
            CheckForUpgrade();
        }


    }

    /// <summary>
    /// While the badge is active, it is hidden once the army has no further level or the player's
    /// gold drops below the upgrade price; otherwise it pulses with a scale of 1 plus
    /// GameService.PingPongValue of the current time. Once hidden, it stays hidden until
    /// CheckForUpgrade runs again.
    /// </summary>
    protected override void Update()
    {
        if (isUpgradeBtnActice)
        {
            // With 5 levels, a levelNo of 5 means there is no next level, so the badge goes away.
            if (army.levels.Count <= army.level.levelNo)
            {
                upgradeImage.gameObject.SetActive(false);
                isUpgradeBtnActice = false;
            }
            else if (user.totalGold < army.level.upgradeGold)
            {
                upgradeImage.gameObject.SetActive(false);
                isUpgradeBtnActice = false;
            }
            else
            {
                float scale = gameService.PingPongValue(Time.time);
                upgradeImage.transform.localScale = new Vector2(1 + scale, 1 + scale);
            }
        }

        base.Update();
    }

    /// <summary>
    /// Opens the army detail panel and hands it this card's army; the panel instance is kept in the
    /// inherited panel field.
    /// </summary>
    public override void OnItemClick()
    {
        base.OnItemClick();

        panel = navigation.InstantiatePanel(PanelType.ArmyPanel, true);
        panel.GetComponent<ArmyPanel>().army = army;
    }

    /// <summary>
    /// At most three armies may be selected at once. Selected entries are counted across all user
    /// armies: with two selected the click selects this one, and with three the MaxArmyAlert text
    /// is shown instead.
    /// </summary>
    public void OnUseButtonClick()
    {

        int activeArmyCount = 0;
        foreach (var item in userService.user.userArmies)
        {
            if (item.isSelected)
            {
                activeArmyCount++;
            }
        }
        if (activeArmyCount < 3)
        {
            Singleton<SoundService>.Instance.PlaySound("" + SoundType.ItemSelect);
            userArmy.isSelected = true;
            userService.Save(user);

            // In the first tutorial the list is refreshed, the objective is advanced, the
            // ArmyButton object found by name is dimmed to grey, and the panel closes.
            if (tObjective)
            {
                armySelectionPanel.GetComponent<ArmySelectionPanel>().RefreshItems(null);
                tObjective.CheckTutorialStatus();

                GameObject ArmyBtnGO = GameObject.Find("ArmyButton");
                Image armyBtnImg = ArmyBtnGO.GetComponent<Image>();
                armyBtnImg.color = new Color(.3f, .3f, .3f);

                armySelectionPanel.GetComponent<ArmySelectionPanel>().DestroyPanel();


            }
            else
            {
                // In the ElfArcher tutorial, choosing the ElfArcher also unlocks it for free, with
                // the unlock animation and sound, and saves. For any army in this mode, the panel
                // is refreshed, the objective's buttons are opened and the panel is destroyed.
                if (tObjective2)
                {
                    if (army.type == ArmyType.ElfArcher)
                    {
                        var anim = GetComponent<Animator>();
                        anim.SetTrigger("Play");
                        StartCoroutine(playUnlockAnimation(animationService.GetAnimationTime(anim)));

                        Singleton<SoundService>.Instance.PlaySound("" + SoundType.ArmyUnlock);

                        Debug.LogWarning("here");
                        userArmy.isUnlocked = true;
                        userService.Save(user);
                       
                    }
                    
                    armySelectionPanel.GetComponent<ArmySelectionPanel>().RefreshItems(null);

                    tObjective2.OpenButtons();
                 
                    armySelectionPanel.GetComponent<ArmySelectionPanel>().DestroyPanel();

                }
                else
                {
                    armySelectionPanel.GetComponent<ArmySelectionPanel>().RefreshItems(null);

                }
            }
        }
        else
        {
            navigation.ShowAlert(LanguageController.Instance.FindString("MaxArmyAlert"));
        }
    }

    /// <summary>
    /// Deselecting needs no count check; it clears isSelected, saves and refreshes the list.
    /// </summary>
    public void OnRemoveButtonClick()
    {
        Singleton<SoundService>.Instance.PlaySound("" + SoundType.ItemSelect);

        userArmy.isSelected = false;
        userService.Save(user);

        armySelectionPanel.GetComponent<ArmySelectionPanel>().RefreshItems(null);
    }

    /// <summary>
    /// Three modes are checked in this order. With tObjective, only a Barbarian is unlocked, for
    /// free. Otherwise, with tObjective2, only an ElfArcher is unlocked, for free. Otherwise the
    /// gold price is paid if the player can afford it, or else the shop panel opens. In the
    /// tutorial modes, other army types do nothing.
    /// </summary>
    public void OnUnlockButtonClick()
    {
        var anim = GetComponent<Animator>();

        if (tObjective)
        {
            if (army.type == ArmyType.Barbarian)
            {
                anim.SetTrigger("Play");
                StartCoroutine(playUnlockAnimation(animationService.GetAnimationTime(anim)));



                Singleton<SoundService>.Instance.PlaySound("" + SoundType.ArmyUnlock);
                userArmy.isUnlocked = true;
                userService.Save(user);

                unlockButton.gameObject.SetActive(false);
                useButton.gameObject.SetActive(true);
            }


        }
        else

            if (tObjective2)
            {
                print("elf archer");
                if (army.type == ArmyType.ElfArcher)
                {
                    print("elf archer2");
                    anim.SetTrigger("Play");
                    StartCoroutine(playUnlockAnimation(animationService.GetAnimationTime(anim)));

                    Singleton<SoundService>.Instance.PlaySound("" + SoundType.ArmyUnlock);
                    userArmy.isUnlocked = true;
                    userService.Save(user);

                    unlockButton.gameObject.SetActive(false);
                    useButton.gameObject.SetActive(true);
                }
            }
            else
            if (user.totalGold >= army.unlockGold)
            {
                anim.SetTrigger("Play");
                StartCoroutine(playUnlockAnimation(animationService.GetAnimationTime(anim)));

                Singleton<SoundService>.Instance.PlaySound("" + SoundType.ArmyUnlock);
                // Example: 500 gold and an unlock price of 300 leaves 200, which is saved right
                // after.
                user.totalGold -= army.unlockGold;
                userArmy.isUnlocked = true;
                userService.Save(user);

                unlockButton.gameObject.SetActive(false);
                useButton.gameObject.SetActive(true);

                // If the remaining gold no longer covers the first upgrade, the badge that was
                // shown for the unlock is turned off; for example, 200 gold against an upgrade
                // price of 250.
                if (user.totalGold < army.level.upgradeGold)
                {
                    upgradeImage.gameObject.SetActive(false);
                    isUpgradeBtnActice = false;
                }
            }
            else
            {
                navigation.InstantiatePanel(PanelType.ShopPanel, true);
            }
    }

    /// <summary>
    /// Refreshes the selection panel 2.5 seconds after it starts, once the Play trigger has been
    /// set on the card's Animator.
    /// </summary>
    IEnumerator playUnlockAnimation(float time)
    {
        yield return new WaitForSeconds(2.5f);
        armySelectionPanel.GetComponent<ArmySelectionPanel>().RefreshItems(null);
    }

    /// <summary>
    /// Reloads army from ArmyService by type so prices and level match the stored data. The badge
    /// is then shown when an unlockable card is affordable, or when an unlocked card has a next
    /// level (levels.Count greater than levelNo) and the gold covers upgradeGold. Example: 250
    /// gold, upgradeGold 200 and levelNo 3 of 5 levels shows the badge; at levelNo 5 it stays
    /// hidden.
    /// </summary>
    public void CheckForUpgrade()
    {

        army = armyService.Read(army.type);

        if (hasUnlockButton && user.totalGold >= army.unlockGold)
        {
            upgradeImage.gameObject.SetActive(true);
            isUpgradeBtnActice = true;
        }
        else if (!hasLockedButton && (user.totalGold >= army.level.upgradeGold && army.levels.Count > army.level.levelNo))
        {
            upgradeImage.gameObject.SetActive(true);
            isUpgradeBtnActice = true;
        }
        else
        {
            upgradeImage.gameObject.SetActive(false);
            isUpgradeBtnActice = false;
        }
    }

}
