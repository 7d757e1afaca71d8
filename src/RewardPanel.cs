/*
 * Reward wheel. Enabling the panel forces normal time, closes any energy panel and spins the wheel
 * for a random duration. The spin slows linearly as its timer counts down in unscaled time. When
 * the timer runs out, the final angle picks gold, energy or nothing, the user is saved, and the
 * panel closes after two real seconds. DestroyPanel restores the previous time scale, re-shows a
 * linked pause panel and unpauses the music.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

//10.09.2017 RewardPanel is a UI panel working on MenuScene and GameScene.
//It spins a wheel of fortune and gives the user gold or energy
//depending on where the wheel stops.
public class RewardPanel : GenericPanel
{
    public RectTransform wheelT;

    UserService userService;
    UserData user;
    EnergyService energyService;
    Button btn;

    public Text description;

    /// <summary>
    /// Set once a reward is paid; after that, Spin closes the panel instead of spinning again.
    /// </summary>
    bool isRewardTaken;
    bool isSpinning;
    float baseTimeScale;
    public GameObject pausePanel;

    public RewardPanel()
    {
        
    }

    

    protected override void OnEnable()
    {
        userService = Singleton<UserService>.Instance;
        user = userService.user;
        energyService = Singleton<EnergyService>.Instance;

        // The previous time scale is stored so DestroyPanel can restore it.
        baseTimeScale = Time.timeScale;
        Time.timeScale = 1;

        if (FindObjectOfType<EnergyPanel>() != null)
            FindObjectOfType<EnergyPanel>().DestroyPanel();

        Spin();
        base.OnEnable();
    }
    #region MONOBEHAVIOUR METHODS
    protected override void Update()
    {
        if (Input.GetKeyUp(KeyCode.B))
        {
            // Debug key B starts another spin with a timer of 3 to 4 seconds.
            StartCoroutine(SpinWheelOfFortune(Random.Range(3f, 4f)));
        }
    }
    #endregion MONOBEHAVIOUR METHODS
    public void OnClick()
    {
    }
    void Spin()
    {
        if (!isRewardTaken)
        {
            if (!isSpinning)
                StartCoroutine(SpinWheelOfFortune(Random.Range(3.1f, 4.5f)));
        }
        else
        {
            DestroyPanel();
        }
    }

    int randomReward()
    {
        return Random.Range(0, 5);
    }
    #region HELPER METHODS
    /// <summary>
    /// Each frame rotates the wheel by 5 × time degrees, then subtracts the unscaled frame time.
    /// For example, a timer of 4 turns the wheel 20 degrees on the first frame, then the steps
    /// shrink toward zero. Once time drops below 0, the current z angle decides the reward. The
    /// total turn depends on frame rate.
    /// </summary>
    IEnumerator SpinWheelOfFortune(float time)
    {

        isSpinning = true;
        while (isSpinning)
        {
            yield return 0;
            wheelT.Rotate(0, 0, 5 * time);

            // The check comes after the rotation, so the last, slightly negative step turns the
            // wheel a little backwards before the angle is read.
            if (time < 0)
            {

                StartCoroutine(DecideReward(wheelT.rotation.eulerAngles.z));
                isSpinning = false;

                break;
            }
            time = time - Time.unscaledDeltaTime;
        }
    }
    #endregion HELPER METHODS

    IEnumerator DecideReward(float angle)
    {
        // eulerAngles.z lies in [0, 360) and is split into 60-degree sectors offset by 30. For
        // example, 200 falls in 150–210 and gives 3 energy, while 340 and 10 both land on 10 gold.
        if (angle >= 0 && angle < 30)
        {
            description.text = language.FindString("10Gold");
            user.totalGold += 10;
        }
        else if (angle >= 30 && angle < 90)
        {
            description.text = language.FindString("1Meat");
            user.energy += 1;
        }
        else if (angle >= 90 && angle < 150)
        {
            description.text = language.FindString("TryAgain");
        }
        else if (angle >= 150 && angle < 210)
        {
            description.text = language.FindString("3Meat");
            user.energy += 3;
        }
        else if (angle >= 210 && angle < 270)
        {
            description.text = language.FindString("20Gold");
            user.totalGold += 20;
        }
        else if (angle >= 270 && angle < 330)
        {
            description.text = language.FindString("5Meat");
            user.energy += 5;
        }
        else
        {
            description.text = language.FindString("10Gold");
            user.totalGold += 10;
        }
        // Saved before the two-second wait, so the reward is kept even if the panel closes early.
        userService.Save(user);

        isRewardTaken = true;

        yield return new WaitForSecondsRealtime(2f);
        DestroyPanel();


    }
    public override void DestroyPanel()
    {
        // Runs on every close, including the Spin path when a reward was already taken.
        Time.timeScale = baseTimeScale;
        if (pausePanel != null)
        {
            pausePanel.SetActive(true);
        }
        sound.UnPauseMusic();
        if (FindObjectOfType<EnergyPanel>() != null)
            FindObjectOfType<EnergyPanel>().DestroyPanel();

        base.DestroyPanel();
    }
}
