/*
 * Drives the meat refill panel. On enable it registers itself with the energy and ad services,
 * wires both buttons and fills its localized texts. Checker receives the remaining time from
 * outside and shows it. It closes the panel when the user has energy again, and at zero it shows a
 * gained message once before closing. The first button buys a refill with gold or opens the shop;
 * the second plays an ad and stays disabled until ActivateButton(true).
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class EnergyPanel : GenericPanel
{
    private EnergyService energyService;
    private AdService adService;
    private CountdownService countdownService;
    public Text timeText;
    public Text generalMsg;
    public Text timeTextHeader;
    public Text buttonTimeText;
    public Text buyNowText;
    public Text priceTag;
    public Button btn;
    public Button btn2;
    /// <summary>
    /// Lets the zero-time branch in Checker start ChangeMsgs only once, even if Checker is called
    /// again at 00:00.
    /// </summary>
    private bool isUpdateReady = true;

    protected override void OnEnable()
    {
        energyService = Singleton<EnergyService>.Instance;
        countdownService = Singleton<CountdownService>.Instance;
        adService = Singleton<AdService>.Instance;
        energyService.energyPanel = this;
        adService.ePanel = this;
        StartCoroutine(TempSolutionWait());
        AddButtonAndFunction();
        buttonTimeText.text = language.FindString("AdsBtn");

        base.OnEnable();
    }

    private IEnumerator TempSolutionWait()
    {
        yield return new WaitForSeconds(0.1f);
        // Runs 0.1 seconds after enable; GameObject.Find returns null when no active object named
        // Warning1 exists, and GetComponent on it then throws.
        GameObject.Find("Warning1").GetComponent<Canvas>().overrideSorting = true;
    }

    public void Checker(TimeSpan time)
    {
        int minutes = time.Minutes;
        int seconds = time.Seconds;

        // Only the seconds component is checked: with energy above zero, 0:47 left closes the
        // panel but 1:03 does not.
        if (seconds > 5 && Singleton<UserService>.Instance.user.energy > 0)
            DestroyPanel();

        // Otherwise the time is shown zero-padded, e.g. 4 minutes 7 seconds becomes "04 . 07".
        if (seconds == 0 && minutes == 0)
        {
            if (isUpdateReady)
            {
                isUpdateReady = false;
                StartCoroutine(ChangeMsgs(false));
            }

        }
        else
            timeText.text = string.Format("{0:D2} . {1:D2}", minutes, seconds);
    }

    private void AddButtonAndFunction()
    {
        btn.onClick.AddListener(() => { OnClick(); });
        btn2.onClick.AddListener(() => { OnClick2(); });

        // The ad button starts disabled with its label at half alpha; ActivateButton(true)
        // restores both.
        btn2.interactable = false;
        buttonTimeText.color = new Color(1, 1, 1, 0.50f);
        PingPanelComplete();
    }

    private void OnClick()
    {
        UserData user = Singleton<UserService>.Instance.user;
        Shop meatRefillShop = Singleton<ShopService>.Instance.Read(ShopType.MeatRefill);

        // With too little gold nothing is spent and the shop panel opens instead.
        if (user.totalGold >= meatRefillShop.goldValue)
        {
            energyService.BuyEnergy();
            StartCoroutine(ChangeMsgs(true));
        }
        else
            navigation.InstantiatePanel(PanelType.ShopPanel, true);

    }

    private void OnClick2()
    {
        // An ad plays only when local time is later than the ad service's nextTime; otherwise only
        // a log line is written.
        if (DateTime.Now.CompareTo(adService.nextTime) > 0)
            adService.AdServiceTilt();
        else
            Debug.Log("reklama daha var");
    }

    private IEnumerator ChangeMsgs(bool isBuy)
    {
        timeText.enabled = false;
        timeTextHeader.enabled = false;
        btn.enabled = false;


        if (isBuy)
            generalMsg.text = LanguageController.Instance.FindString("purcst");
        else
            generalMsg.text = LanguageController.Instance.FindString("gainedmeat");



        // Unscaled wait, so the message shows for one second even while Time.timeScale is zero.
        yield return new WaitForSecondsRealtime(1);


        DestroyPanel();
    }

    public IEnumerator ActivateButton(bool isAds)
    {
        if (isAds)
        {
            buttonTimeText.color = new Color(1, 1, 1, 1f);
            btn2.interactable = true;
        }
        else
        {
            btn2.interactable = false;
        }

        yield return null;
    }

    public override void DestroyPanel()
    {
        base.DestroyPanel();
    }

    public override void PingPanelComplete()
    {
        buyNowText.text = LanguageController.Instance.FindString(buyNowText.name);
        priceTag.text = Singleton<ShopService>.Instance.Read(ShopType.MeatRefill).goldValue.ToString();
        Texts.Add(generalMsg);
        Texts.Add(timeTextHeader);
        Texts.Add(buttonTimeText);
        base.PingPanelComplete();
    }
}
