/*
 * Gates a rewarded video behind a cooldown that is measured from the last show time, which is
 * stored as a string on the user record. CountdownService calls AdsButtonTimeUpdater once a
 * second. That call reruns the cooldown check and, when an ad is ready, activates the energy
 * panel's ad button. AdServiceTilt shows the ad once the in-memory nextTime has passed, then
 * stamps the show time, saves the user and hides the button. A finished view opens the reward
 * panel.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;

public class AdService : Singleton<AdService>
{
    private string gameId;
    private string placementId = "rewardedVideo";
    /// <summary>
    /// nextTime starts at DateTime's default value, so the first AdServiceTilt call in a session
    /// passes its time check.
    /// </summary>
    public System.DateTime nextTime;
    /// <summary>
    /// Copied from Constants.AdsRestorePeriod and used only for nextTime; CheckAdAviability
    /// compares against the constant directly.
    /// </summary>
    private int minutesForRestore = Constants.AdsRestorePeriod;

    private NavigationService navigationService;
    private UserService userService;
    /// <summary>
    /// Read through userService on every access, so it needs Start to have assigned userService
    /// first.
    /// </summary>
    private UserData user => userService.user;

    public EnergyPanel ePanel;

    public bool isAdReady;
    
    void Start()
    {
        navigationService = Singleton<NavigationService>.Instance;
        userService = Singleton<UserService>.Instance;
        gameId = "YOUR_UNITY_ADS_GAME_ID";
        Advertisement.Initialize(gameId,false);
        // Running the check once here means the ready state is known before the first per-second
        // update.
        CheckAdAviability();
    }

    void Update()
    {
        if (Input.GetKeyUp(KeyCode.L))
        {
            // Releasing the L key marks an ad as ready without any cooldown check.
            isAdReady = true;
        }
    }

    void CheckAdAviability()
    {
        // Once isAdReady is true the check is skipped, so readiness holds until ShowAd clears it.
        if (!isAdReady)
        {
            // An empty stored time means no ad has been shown yet, so one is allowed immediately.
            if (user.lastAdShowTime == string.Empty)
            {
                Debug.Log("still vir");
                isAdReady = true;
            }
            else
            {
                System.DateTime showTime;
                // If parsing fails, showTime keeps DateTime.MinValue, so the elapsed time computed
                // below exceeds the period.
                if (!System.DateTime.TryParse(user.lastAdShowTime, out showTime))
                {
                    Debug.Log(showTime);
                }
                
                System.TimeSpan t = System.DateTime.Now - showTime;
                // Truncated to whole minutes: with a 30-minute period, 29.9 elapsed minutes gives
                // 29 and still blocks.
                int timePass = (int)t.TotalMinutes;

                if (timePass >= Constants.AdsRestorePeriod)
                {
                    //yeni reklam gıtmesi lazım
                    isAdReady = true;
                    Debug.Log("restore zamanından fazla zaman geçmiş");
                }
                else if (timePass < Constants.AdsRestorePeriod)
                {
                    //restore zamanı kadar zaman geçmeden reklam izlemek isteği geldiği için
                    //yeni reklam verilmez.
                    isAdReady = false;
                }
            }
        }
    }

    IEnumerator ShowAd()
    {
        ShowOptions options = new ShowOptions();
        options.resultCallback = HandleShowResult;

        // When the placement is not ready, no state changes, so a later tilt can retry.
        if (Advertisement.IsReady(placementId))
        {
            Advertisement.Show(placementId, options);
            // ToString and the TryParse in CheckAdAviability both use the current culture, so they
            // agree on the format.
            user.lastAdShowTime = System.DateTime.Now.ToString();
            // Held in memory only; after a restart the gate falls back to the saved
            // lastAdShowTime.
            nextTime = System.DateTime.Now.AddMinutes(minutesForRestore);
            userService.Save(user);
            isAdReady = false;
            //gösterilmesini istemediğimzi anda false dönmemiz lazım ki class gözükmesin.
            StartCoroutine(ePanel.ActivateButton(false));
        }
        else
        {
            Debug.Log("Ads is not ready : " + Advertisement.isSupported+" : " + Advertisement.isInitialized+ " : ");
        }
        yield return null;
    }


    void HandleShowResult(ShowResult result)
    {
        // Only a finished view grants the reward; skipped and failed results only log.
        if (result == ShowResult.Finished)
        {
            Reward();
            
            Debug.Log("Video completed - Offer a reward to the player");
        }
        else if (result == ShowResult.Skipped)
        {
            Debug.LogWarning("Video was skipped - Do NOT reward the player");
        }
        else if (result == ShowResult.Failed)
        {
            Debug.LogError("Video failed to show");
        }
    }

    public void AdsButtonTimeUpdater()
    {
        // Does nothing while no energy panel is present, since Unity objects test false when
        // missing.
        if (Singleton<EnergyService>.Instance.energyPanel)
        {
            CheckAdAviability();
            if (isAdReady)
            {
                StartCoroutine(Singleton<EnergyService>.Instance.energyPanel.ActivateButton(true));
            }
        }
    }

    public void AdServiceTilt()
    {
        Debug.Log("in adservice tilt");
        // CompareTo above zero means strictly after nextTime.
        if (System.DateTime.Now.CompareTo(nextTime) > 0)
        {
            Debug.Log("in show ad");
            StartCoroutine(ShowAd());
        }
        else
        {
            Debug.Log("reklama daha var");
        }
    }

    void Reward()
    {
        GameObject g = navigationService.InstantiatePanel(PanelType.RewardPanel, true);
        // When a pause panel exists, the object named Pause is handed to the new RewardPanel and
        // then deactivated.
        if (FindObjectOfType<PausePanel>() != null)
        {
            var panel = FindObjectOfType<PausePanel>();
            var pausePanel = GameObject.Find("Pause");
            g.GetComponent<RewardPanel>().pausePanel = pausePanel;
            pausePanel.SetActive(false);
        }
        else
        {
            Debug.Log("reward problem");
        }
    }

}
