// Stand-ins for Unity's outside services. Ads (UnityEngine.Advertisements): ready once initialized,
// and a shown ad reports Finished at the end of the frame. Analytics (UnityEngine.Analytics):
// each event is recorded in the log.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Advertisements
{
    public enum ShowResult
    {
        Failed,
        Skipped,
        Finished
    }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback { get; set; }
    }

    public static class Advertisement
    {
        static readonly List<ShowOptions> showing = new List<ShowOptions>();

        static Advertisement()
        {
            Runtime.AfterFrame += () =>
            {
                foreach (var options in showing.ToArray())
                {
                    showing.Remove(options);
                    Debug.Log("Advertisement: finished");
                    // As in Unity, an exception thrown by the game's callback is logged and the game runs on.
                    try { options.resultCallback?.Invoke(ShowResult.Finished); }
                    catch (Exception e) { Runtime.Fail(e); }
                }
            };
        }

        public static bool isSupported => true;

        public static bool isInitialized { get; private set; }

        public static void Initialize(string gameId, bool testMode)
        {
            isInitialized = true;
            Debug.Log("Advertisement: initialized " + gameId);
        }

        /// <summary>
        /// Any placement is ready once Initialize has run; the real service reports ready only
        /// after an ad for that placement has loaded.
        /// </summary>
        public static bool IsReady(string placementId) => isInitialized;

        public static void Show(string placementId, ShowOptions showOptions)
        {
            Debug.Log("Advertisement: showing " + placementId);
            showing.Add(showOptions ?? new ShowOptions());
        }
    }
}

namespace UnityEngine.Analytics
{
    public enum AnalyticsResult
    {
        Ok,
        NotInitialized
    }

    public static class Analytics
    {
        public static AnalyticsResult CustomEvent(string customEventName, IDictionary<string, object> eventData)
        {
            Debug.Log("Analytics: " + customEventName + Describe(eventData));
            return AnalyticsResult.Ok;
        }

        internal static string Describe(IDictionary<string, object> data) =>
            data == null ? "" : " {" + string.Join(", ", data.Select(p => p.Key + "=" + p.Value)) + "}";
    }

    public static class AnalyticsEvent
    {
        /// <summary>
        /// Here and in LevelFail the level name is folded into the event name; Unity sends a
        /// level_complete event with the name as a parameter.
        /// </summary>
        public static AnalyticsResult LevelComplete(string levelName, IDictionary<string, object> eventData = null) =>
            Analytics.CustomEvent("level_complete " + levelName, eventData);

        public static AnalyticsResult LevelFail(string levelName, IDictionary<string, object> eventData = null) =>
            Analytics.CustomEvent("level_fail " + levelName, eventData);
    }
}
