// Stand-in for the Facebook SDK's FB class: a plain sign-in and Graph service with no network. Init
// makes the SDK's own object in the scene, as the real SDK does, and reads facebook-data.json beside
// the program (the local profile, friends with scores, app requests). Logging in always signs in
// that profile with the permissions asked for. Graph GET calls ("me", "me/friends", "app/scores",
// "me/apprequests", "<id>/picture") and app requests are answered from the file on a
// later frame; a picture is a blank Texture2D named after the id. No data is written here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using UnityEngine;

namespace Facebook.Unity
{
    public static class FB
    {
        const string NoToken = "An active access token must be used to query information about the current user.";

        internal static FacebookSession session;

        public static bool IsInitialized => session && session.initialized;

        public static bool IsLoggedIn => IsInitialized && session.token != null;

        /// <summary>
        /// Until the step queued by Init has run, every call that needs the session throws
        /// InvalidOperationException here, and the host reports that as an error line; the SDK's
        /// own check throws NullReferenceException with a similar message.
        /// </summary>
        static FacebookSession Ready =>
            IsInitialized ? session : throw new InvalidOperationException("Facebook object is not yet loaded. Did you call FB.Init()?");

        public static void Init(InitDelegate onInitComplete = null, HideUnityDelegate onHideUnity = null, string authResponse = null)
        {
            if (!session)
            {
                var go = new GameObject("UnityFacebookSDKPlugin");
                UnityEngine.Object.DontDestroyOnLoad(go);
                session = go.AddComponent<FacebookSession>();
            }
            var s = session;
            s.data = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "facebook-data.json"));
            s.Later(() =>
            {
                s.initialized = true;
                Debug.Log("Facebook: initialized");
                onInitComplete?.Invoke();
            });
        }

        public static void LogInWithReadPermissions(IEnumerable<string> permissions = null, FacebookDelegate<ILoginResult> callback = null) =>
            LogIn(permissions, callback);

        public static void LogInWithPublishPermissions(IEnumerable<string> permissions = null, FacebookDelegate<ILoginResult> callback = null) =>
            LogIn(permissions, callback);

        static void LogIn(IEnumerable<string> permissions, FacebookDelegate<ILoginResult> callback)
        {
            var s = Ready;
            var asked = permissions?.ToList() ?? new List<string>();
            s.Later(() =>
            {
                var id = (string)People(s)[0]["id"];
                s.token = new AccessToken(id, (s.token?.Permissions ?? asked).Union(asked));
                Debug.Log("Facebook: signed in " + id + " (" + string.Join(", ", s.token.Permissions) + ")");
                var result = new Result();
                result.ResultDictionary["user_id"] = id;
                result.ResultDictionary["granted_permissions"] = s.token.Permissions.Cast<object>().ToList();
                callback?.Invoke(result);
            });
        }

        public static void LogOut()
        {
            Ready.token = null;
            Debug.Log("Facebook: signed out");
        }

        public static void API(string query, HttpMethod method, FacebookDelegate<IGraphResult> callback = null, IDictionary<string, string> formData = null)
        {
            var s = Ready;
            // The method and formData are not used: every query is answered as a GET from the data
            // file, whereas the SDK sends it to the Graph API.
            s.Later(() => callback?.Invoke(Answer(s, query, method)));
        }

        public static void AppRequest(string message, IEnumerable<string> to = null, IEnumerable<object> filters = null,
            IEnumerable<string> excludeIds = null, int? maxRecipients = null, string data = "", string title = "",
            FacebookDelegate<IAppRequestResult> callback = null)
        {
            var s = Ready;
            var recipients = to?.ToList() ?? new List<string>();
            s.Later(() =>
            {
                var friends = People(s).Skip(1).Select(p => (string)p["id"]).ToList();
                var result = new Result();
                // No dialog is ever shown here. Where the SDK would show a friend picker for an
                // empty recipient list, this stub ends the request as cancelled, and any recipient
                // missing from the file's friends gives an error.
                if (s.token == null) result.Error = NoToken;
                else if (recipients.Count == 0) result.Cancelled = true;
                else if (recipients.Except(friends).Any()) result.Error = "Not friends: " + string.Join(", ", recipients.Except(friends));
                else
                {
                    // The request id is a running count kept for the session's life, 1 for the
                    // first request sent and 2 for the next, not an id issued by Facebook.
                    result.ResultDictionary["request"] = (++s.requestCount).ToString();
                    result.ResultDictionary["to"] = recipients.Cast<object>().ToList();
                    Debug.Log("Facebook: app request \"" + message + "\" (" + data + ") to " + string.Join(", ", recipients));
                }
                callback?.Invoke(result);
            });
        }

        // ---- The Graph, answered from the data file ------------------------------------------------
        static Result Answer(FacebookSession s, string query, HttpMethod method)
        {
            var result = new Result();
            if (s.token == null) { result.Error = NoToken; return result; }
            // Arguments are not URL-decoded. For example, fields=id%2Cname stays a single unknown
            // field name and only id comes back, whereas the Graph API decodes it.
            var parts = query.Split('?');
            var path = parts[0].Trim('/').Split('/');
            var args = parts.Length < 2 ? new Dictionary<string, string>() :
                parts[1].Split('&').Select(a => a.Split('=')).ToDictionary(a => a[0], a => a.Length > 1 ? a[1] : "");
            var people = People(s);
            var me = (string)people[0]["id"];
            var id = path[0] == "me" ? me : path[0];
            var person = people.FirstOrDefault(p => (string)p["id"] == id);
            var edge = path.Length > 1 ? path[1] : "";
            if (edge == "picture")
                result.Texture = new Texture2D(Size(args, "width"), Size(args, "height")) { name = id };
            else if (edge == "" && person != null)
                result.ResultDictionary = Fields(person, args.TryGetValue("fields", out var f) ? f.Split(',') : new[] { "id", "name" });
            else if (edge == "friends" && id == me)
                result.ResultDictionary["data"] = people.Skip(1).Select(p => (object)new Dictionary<string, object>
                {
                    ["id"] = p["id"],
                    ["name"] = p["name"],
                    ["picture"] = new Dictionary<string, object> { ["data"] = new Dictionary<string, object> { ["url"] = p["id"] + "/picture" } },
                }).ToList();
            else if (edge == "scores" && id == "app")
                result.ResultDictionary["data"] = people.Where(p => p.ContainsKey("score"))
                    .OrderByDescending(p => Convert.ToDouble(p["score"]))
                    .Select(p => (object)new Dictionary<string, object> { ["user"] = Fields(p, new[] { "id", "name" }), ["score"] = p["score"] })
                    .ToList();
            else if (edge == "apprequests" && id == me)
                result.ResultDictionary["data"] = ((Dictionary<string, object>)Parse(s.data))["apprequests"];
            else result.Error = "Unsupported get request: " + query;
            return result;
        }

        static int Size(Dictionary<string, string> args, string key) =>
            args.TryGetValue(key, out var value) && int.TryParse(value, out var size) ? size : 50;

        static Dictionary<string, object> Fields(Dictionary<string, object> person, IEnumerable<string> fields) =>
            fields.Prepend("id").Distinct().Where(person.ContainsKey).ToDictionary(k => k, k => person[k]);

        /// <summary>The profile first, then the friends; parsed afresh, so callers may keep what they get.</summary>
        static List<Dictionary<string, object>> People(FacebookSession s)
        {
            var data = (Dictionary<string, object>)Parse(s.data);
            return ((List<object>)data["friends"]).Cast<Dictionary<string, object>>().Prepend((Dictionary<string, object>)data["profile"]).ToList();
        }

        /// <summary>JSON as the SDK hands it out: dictionaries, lists, strings, longs, doubles and bools.</summary>
        static object Parse(string json)
        {
            using var doc = JsonDocument.Parse(json);
            return ToObject(doc.RootElement);
        }

        static object ToObject(JsonElement e) => e.ValueKind switch
        {
            JsonValueKind.Object => e.EnumerateObject().ToDictionary(p => p.Name, p => ToObject(p.Value)),
            JsonValueKind.Array => e.EnumerateArray().Select(ToObject).ToList(),
            JsonValueKind.String => e.GetString(),
            JsonValueKind.Number => e.TryGetInt64(out var n) ? (object)n : e.GetDouble(),
            JsonValueKind.True => true,
            JsonValueKind.False => false,
            _ => null,
        };
    }

    /// <summary>The SDK's object in the scene: it holds the session and answers on a later frame.</summary>
    sealed class FacebookSession : MonoBehaviour
    {
        internal string data;
        internal bool initialized;
        internal AccessToken token;
        internal int requestCount;

        internal void Later(Action answer) => StartCoroutine(AnswerNextFrame(answer));

        IEnumerator AnswerNextFrame(Action answer)
        {
            yield return null;
            answer();
        }
    }
}
