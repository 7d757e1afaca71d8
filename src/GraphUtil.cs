using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using Facebook.Unity;
using UnityEngine;

/// <summary>
/// Helpers for the untyped entries the Facebook Graph answers with.
/// </summary>
public static class GraphUtil
{
    /// <summary>
    /// The entry's value under key as text (numbers too), or null when the entry is not a
    /// dictionary or has no such value.
    /// </summary>
    public static string GetDataFromEntry(object entry, string key)
    {
        IDictionary<string, object> dict = entry as IDictionary<string, object>;
        object value;
        if (dict == null || !dict.TryGetValue(key, out value) || value == null)
        {
            return null;
        }
        return Convert.ToString(value, CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// The address of a friend's picture: "picture" → "data" → "url" of the friend entry.
    /// </summary>
    public static string DeserializePictureURL(object friendEntry)
    {
        IDictionary<string, object> friend = friendEntry as IDictionary<string, object>;
        object picture;
        if (friend == null || !friend.TryGetValue("picture", out picture))
        {
            return null;
        }
        IDictionary<string, object> pictureEntry = picture as IDictionary<string, object>;
        object data = null;
        if (pictureEntry != null)
        {
            pictureEntry.TryGetValue("data", out data);
        }
        return GetDataFromEntry(data, "url");
    }

    /// <summary>
    /// Loads the picture at a Graph address and hands it over; a failed load is only logged.
    /// </summary>
    public static IEnumerator LoadImgEnumerator(string url, Action<Texture2D> onLoaded)
    {
        IGraphResult answer = null;
        FB.API(url, HttpMethod.GET, result => answer = result);
        while (answer == null)
        {
            yield return null;
        }
        if (string.IsNullOrEmpty(answer.Error))
        {
            onLoaded(answer.Texture);
        }
        else
        {
            Debug.Log("Picture not loaded: " + url + ", " + answer.Error);
        }
    }
}
