// Stand-in for the Facebook SDK's public types (Facebook.Unity): the delegates, the Graph method,
// the result interfaces and the access token, with the members the game's FacebookService reads.
using System.Collections.Generic;
using UnityEngine;

namespace Facebook.Unity
{
    public delegate void InitDelegate();

    public delegate void HideUnityDelegate(bool isUnityShown);

    public delegate void FacebookDelegate<T>(T result) where T : IResult;

    public enum HttpMethod
    {
        GET
    }

    public interface IResult
    {
        string Error { get; }
        bool Cancelled { get; }
        IDictionary<string, object> ResultDictionary { get; }
    }

    public interface ILoginResult : IResult { }

    public interface IAppRequestResult : IResult { }

    public interface IGraphResult : IResult
    {
        Texture2D Texture { get; }
    }

    /// <summary>The token of the signed-in player: their id and the permissions granted so far.</summary>
    public class AccessToken
    {
        internal AccessToken(string userId, IEnumerable<string> permissions)
        {
            UserId = userId;
            Permissions = new List<string>(permissions);
        }

        public static AccessToken CurrentAccessToken => FB.session ? FB.session.token : null;

        public string UserId { get; }

        public IEnumerable<string> Permissions { get; }
    }

    sealed class Result : IGraphResult, ILoginResult, IAppRequestResult
    {
        public string Error { get; set; }
        public bool Cancelled { get; set; }
        public IDictionary<string, object> ResultDictionary { get; set; } = new Dictionary<string, object>();
        public Texture2D Texture { get; set; }
    }
}
