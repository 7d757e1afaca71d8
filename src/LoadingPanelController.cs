/*
 * Loading screen panel that shows a random tip from a fixed English list and, through LoadMyScene,
 * loads a scene asynchronously while driving a slider. Start builds the tip list before picking
 * from it, restores the system sleep timeout and stops the app running in the background.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LoadingPanelController : GenericPanel
{
    public Slider loadingBar;
    public Text loadingText;
    List<string> loadingMessages;

    protected override void Start()
    {
        base.Start();

        InitLoadingBarTexts();
        loadingText.text = getRandomLoadingText();
        PingPanelComplete();
        Screen.sleepTimeout = SleepTimeout.SystemSetting;
        Application.runInBackground = false;
        base.Start();
    }

    public void InitLoadingBarTexts()
    {
        loadingMessages = new List<string>();
        loadingMessages.Add("Summoning a character has NO COST.");
        loadingMessages.Add("Hey, one of each character at a time !");
        loadingMessages.Add("If you're out of gold, MARKET'S THE PLACE!");
        loadingMessages.Add("Heroes are hungry for meat and MEAT IS IN THE MARKET!");
        loadingMessages.Add("Crash'em faster, as long as your STAMINA goes!");
        loadingMessages.Add("When the clock's ticking you're going out of time.");
        loadingMessages.Add("Some characters may not fit in every spot");
        loadingMessages.Add("The DRAGON flies and the ASSASIN can't be seen.");
        loadingMessages.Add("When you can't beat a level, the HINT'S ARE BELOW.");
        loadingMessages.Add("HINTS can help you to collect the missing stars.");
        loadingMessages.Add("Single or no stars will be granted in a FREE HINT.");
    }

    public string getRandomLoadingText()
    {
        // Random.Range with int arguments excludes the upper bound, so the index runs from 0 to
        // Count - 1; the list must be built first.
        return loadingMessages[Random.Range(0, loadingMessages.Count)];
    }


    public IEnumerator LoadMyScene(string level)
    {
        // Waits until NavigationService has finished destroying the other objects before the load
        // begins.
        yield return StartCoroutine(Singleton<NavigationService>.Instance.DestroyExceptThis(gameObject));
        AsyncOperation sceneLoading = SceneManager.LoadSceneAsync(level);
        while (!sceneLoading.isDone)
        {
            // Unity reports load progress only up to 0.9 until scene activation, so dividing by
            // 0.9 maps that to a full bar: progress 0.45 shows 0.5.
            loadingBar.value = Mathf.Clamp01(sceneLoading.progress / .9f);
            yield return 0;
        }
        yield return new WaitForEndOfFrame();
    }

    public override void PingPanelComplete()
    {
        base.PingPanelComplete();
    }
}
