/*
 * Sends Unity Analytics events for level completion and failure, naming each "Level" plus the
 * current level id. Completion also reports the star count and the countdown seconds left.
 */
using System.Collections.Generic;
using UnityEngine.Analytics;
using UnityEngine;

public class AnalythicService : Singleton<AnalythicService>
{
    Dictionary<string, object> dict = new Dictionary<string, object>();

    /// <summary>
    /// Sends the shared dict as it stands under the LevelCompleted name.
    /// </summary>
    public void SignalTestSender()
    {
        Analytics.CustomEvent("LevelCompleted",dict);
    }

    public void SignalLevelComplete()
    {
        Debug.Log("Signal level comp");
        var parameters = new Dictionary<string, object>();
        parameters.Add("star", 0);
        parameters.Add("seconds_Remain", 0);

        parameters["star"] = Singleton<Game>.Instance.starCount;
        // Converts the countdown display back to seconds, e.g. 2 minutes 15 seconds gives 135.
        parameters["seconds_Remain"] = (int)(Singleton<CountdownService>.Instance.minutes * 60 + Singleton<CountdownService>.Instance.seconds);

        AnalyticsEvent.LevelComplete("Level" + Singleton<LevelService>.Instance.level.id, parameters);
    }

    public void SignalLevelFail()
    {
        var parameters = new Dictionary<string, object>();
        AnalyticsEvent.LevelFail("Level" + Singleton<LevelService>.Instance.level.id, parameters);

    }
}
