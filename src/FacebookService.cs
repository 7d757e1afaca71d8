using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Facebook.Unity;
using UnityEngine;

/// <summary>
/// The game's door to Facebook: signs the player in and out, and fills User from the Graph with
/// the profile name and picture, the friends, the scores and the app requests. Every answer comes
/// on a later frame, through the SDK's callbacks.
/// </summary>
public class FacebookService : Singleton<FacebookService>
{
    private const string PublishActions = "publish_actions";
    private const string PictureQuery = "/picture?type=square&width=128&height=128";

    private static readonly List<string> readPermissions = new List<string> { "public_profile", "user_friends" };

    private User user;
    private bool loginWhenReady;

    /// <summary>
    /// Set when the app request sent last has been answered, whatever the answer.
    /// </summary>
    public bool IsRequestCompleted { get; set; }

    public bool HaveUserActions
    {
        get { return IsLoggedIn() && AccessToken.CurrentAccessToken.Permissions.Contains(PublishActions); }
    }

    void Awake()
    {
        user = Singleton<User>.Instance;
        if (!FB.IsInitialized)
        {
            FB.Init(OnInitComplete);
        }
    }

    /// <summary>
    /// A session the SDK kept is read again; a login asked for before the SDK was ready starts now.
    /// </summary>
    private void OnInitComplete()
    {
        if (FB.IsLoggedIn)
        {
            ReadUserData();
        }
        else if (loginWhenReady)
        {
            CallFBLogin();
        }
        loginWhenReady = false;
    }

    public bool IsLoggedIn()
    {
        return FB.IsInitialized && FB.IsLoggedIn;
    }

    /// <summary>
    /// The menu's login button: signs in, or reads the player's data again when already signed in.
    /// </summary>
    public void CallingFacebook()
    {
        if (IsLoggedIn())
        {
            ReadUserData();
        }
        else
        {
            CallFBLogin();
        }
    }

    public void CallFBLogin()
    {
        if (!FB.IsInitialized)
        {
            loginWhenReady = true;
            return;
        }
        FB.LogInWithReadPermissions(readPermissions, OnLoginComplete);
    }

    /// <summary>
    /// Signs out and forgets everything read from the Graph.
    /// </summary>
    public void CallFBLogout()
    {
        loginWhenReady = false;
        if (IsLoggedIn())
        {
            FB.LogOut();
        }
        user.userName = null;
        user.userLastName = null;
        user.userPic = null;
        user.userFriends = new List<object>();
        user.scoresDataEntry = new List<object>();
        user.requestLists = new List<Dictionary<string, object>>();
        UpdateGreeting();
    }

    private void OnLoginComplete(ILoginResult result)
    {
        if (Answered(result, "Login") && FB.IsLoggedIn)
        {
            ReadUserData();
        }
    }

    /// <summary>
    /// The name and picture through the coroutines the panels also start by name; the friends,
    /// scores and app requests straight from their Graph answers.
    /// </summary>
    private void ReadUserData()
    {
        StartCoroutine("WaitUser");
        StartCoroutine("WaitPic");
        FB.API("me/friends?fields=id,name,picture", HttpMethod.GET, result =>
        {
            if (Answered(result, "Friends")) user.userFriends = DataList(result);
        });
        FB.API("app/scores?fields=score,user", HttpMethod.GET, result =>
        {
            if (Answered(result, "Scores")) user.scoresDataEntry = DataList(result);
        });
        FB.API("me/apprequests", HttpMethod.GET, result =>
        {
            if (Answered(result, "App requests")) user.requestLists = DataList(result).OfType<Dictionary<string, object>>().ToList();
        });
    }

    private IEnumerator WaitUser()
    {
        if (!IsLoggedIn())
        {
            yield break;
        }
        IGraphResult answer = null;
        FB.API("me?fields=id,first_name,last_name", HttpMethod.GET, result => answer = result);
        while (answer == null)
        {
            yield return null;
        }
        if (Answered(answer, "Profile"))
        {
            user.userName = GraphUtil.GetDataFromEntry(answer.ResultDictionary, "first_name");
            user.userLastName = GraphUtil.GetDataFromEntry(answer.ResultDictionary, "last_name");
        }
        UpdateGreeting();
    }

    private IEnumerator WaitPic()
    {
        if (!IsLoggedIn())
        {
            yield break;
        }
        IGraphResult answer = null;
        FB.API(AccessToken.CurrentAccessToken.UserId + PictureQuery, HttpMethod.GET, result => answer = result);
        while (answer == null)
        {
            yield return null;
        }
        if (Answered(answer, "Profile picture"))
        {
            user.userPic = answer.Texture;
        }
        UpdateGreeting();
    }

    /// <summary>
    /// The menu's FacebookPanel greets the player with the name and picture once both are read,
    /// and is hidden while signed out.
    /// </summary>
    public void UpdateGreeting()
    {
        GameObject canvas = GameObject.FindWithTag("PANELCANVAS");
        FacebookPanel greeting = canvas != null ? canvas.GetComponentInChildren<FacebookPanel>(true) : null;
        if (greeting == null)
        {
            return;
        }
        bool read = IsLoggedIn() && user.userName != null && user.userPic != null;
        greeting.gameObject.SetActive(read);
        if (read)
        {
            greeting.UpdatePanel(user.userName, user.userPic);
        }
    }

    /// <summary>
    /// Hands over the profile picture of the given id; when it cannot be read the callback is not
    /// called and the error is logged.
    /// </summary>
    public void GetPicture(string id, Action<Texture> callback)
    {
        if (!IsLoggedIn())
        {
            return;
        }
        FB.API(id + PictureQuery, HttpMethod.GET, result =>
        {
            if (Answered(result, "Picture of " + id)) callback(result.Texture);
        });
    }

    /// <summary>
    /// Asks for publish permission; the callback runs once it is granted.
    /// </summary>
    public void PromptForUserActions(Action onHavePermission)
    {
        if (!IsLoggedIn())
        {
            return;
        }
        FB.LogInWithPublishPermissions(new List<string> { PublishActions }, result =>
        {
            if (Answered(result, "Publish permission") && HaveUserActions) onHavePermission();
        });
    }

    /// <summary>
    /// Asks the given friends for a life or energy. The request's data is the type's name, which is
    /// how the receiving side tells them apart. IsRequestCompleted is set when it is answered.
    /// </summary>
    public void SubmitRequest4Ask2Help(AppRequestType type, List<string> recipients)
    {
        IsRequestCompleted = false;
        if (!IsLoggedIn())
        {
            IsRequestCompleted = true;
            return;
        }
        string message = type == AppRequestType.life ? "Can you send me a life?" : "Can you send me some energy?";
        FB.AppRequest(message, recipients, null, null, null, type.ToString(), "Help me!", result =>
        {
            Answered(result, "App request");
            IsRequestCompleted = true;
        });
    }

    private static bool Answered(IResult result, string what)
    {
        if (!string.IsNullOrEmpty(result.Error))
        {
            Debug.Log(what + " failed: " + result.Error);
            return false;
        }
        if (result.Cancelled)
        {
            Debug.Log(what + " cancelled");
            return false;
        }
        return true;
    }

    private static List<object> DataList(IGraphResult result)
    {
        object data;
        result.ResultDictionary.TryGetValue("data", out data);
        return data as List<object> ?? new List<object>();
    }
}
