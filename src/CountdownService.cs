/*
 * Runs the level countdown plus a once-per-second tick shared with the energy and ad services.
 * Check refreshes the energy panel and ad button, ticks the clock only while Running, grants
 * energy once energyService.nextTime has passed, then waits one real-time second (unaffected by
 * Time.timeScale) and starts itself again. setTime loads a duration. start switches to Running and
 * launches each enemy building's summon coroutine. stop and PrepareGame restore the remaining time
 * and set the game to Finish.
 */
using System.Collections;
using UnityEngine;

public class CountdownService : Singleton<CountdownService>
{
    public CountdownStatus status { get; private set; }
    public float totalSeconds { get; private set; }
    public float secondsLeft { get; set; }

    private Game game;
    private EnergyService energyService;
    private AdService adService;

    public float minutes;
    public float seconds;

    public string timeLeft
    {
        get
        {
            // Minutes show no decimals and seconds show two digits, e.g. 2 and 5 display as
            // "2:05".
            return string.Format("{0:0}:{1:00}", minutes, seconds);
        }
        private set
        {
        }
    }

    void Awake() 
    {        
        game = Singleton<Game>.Instance;
        status = CountdownStatus.WaitingForStart;
    }

    private void Start()
    {
        energyService = Singleton<EnergyService>.Instance;
        adService = Singleton<AdService>.Instance;
        StartCoroutine(Check());
    }

    public void setTime(float totalSeconds)
    {
        this.totalSeconds = totalSeconds;
        secondsLeft = totalSeconds;

        minutes = Mathf.Floor(secondsLeft / 60);
        // E.g. 135 seconds gives minutes 2 and seconds 15.
        seconds = secondsLeft % 60;
    }

    public void start()
    {
        status = CountdownStatus.Running;

        FindObjectOfType<GameController>().HideButtonsAtStart();
        
        foreach (var enemyBuilding in game.enemyBuildings)
        {
            StartCoroutine(enemyBuilding.GetComponent<EnemyBuildingController>().SummonEnemy());
        }

    }

    public void stop()
    {
        status = CountdownStatus.Stoped;
        // Remaining time is restored to the full duration while the minutes and seconds display is
        // zeroed.
        secondsLeft = totalSeconds;
        minutes = 0;
        seconds = 0;
        game.status = GameStatus.Finish;

    }
    public void StartTutorialCount()
    {
        status = CountdownStatus.Tutorial;
    }

    public void PrepareGame()
    {
        status = CountdownStatus.WaitingForStart;
        secondsLeft = totalSeconds;
        minutes = 0;
        seconds = 0;
        game.status = GameStatus.Finish;

    }

    public void pause()
    {
        //Eğer oyun başlamadıysa pause durumu tetiklenmez.
        if (status != CountdownStatus.WaitingForStart)
        {
            // A Tutorial or Stoped status also becomes Paused here.
            status = CountdownStatus.Paused;
        }
    }

    void TimeChecker()
    {
        secondsLeft -= 1;
        minutes = Mathf.Floor(secondsLeft / 60);
        seconds = secondsLeft % 60;

        // A fractional remainder such as 59.5 would display as 60, so it is clamped to 59.
        if (seconds > 59)
        {
            seconds = 59;
        }

        // Minutes turn negative only after secondsLeft drops below 0: at 0 it shows 0:00, and on
        // the next tick -1 floors to -1 and stops.
        if (minutes < 0)
        {
            stop();
        }
    }

    IEnumerator Check()
    {
        energyService.EnergyPanelUpdater();
        adService.AdsButtonTimeUpdater();

        if (status == CountdownStatus.Running)
        {
            TimeChecker();
        }

        if (System.DateTime.Now.CompareTo(energyService.nextTime) > 0)
        {
            energyService.AddEnergy();
        }

        yield return new WaitForSecondsRealtime(1);
        // Each tick starts a fresh coroutine in place of looping inside this one.
        StartCoroutine(Check());
    }
}
