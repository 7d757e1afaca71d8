using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The signed-in Facebook player as the menus show it; not the save record (that is UserData).
/// FacebookService fills it from the Graph: the name and picture, the friends, the scores of the
/// player and friends, and the app requests waiting for the player. Graph entries stay untyped.
/// </summary>
public class User : Singleton<User>
{
    public string userName;
    public string userLastName;
    public Texture userPic;

    // Each friend: "id", "name" and "picture" → "data" → "url".
    public List<object> userFriends = new List<object>();

    // Each entry: "user" → {"id", "name"} and "score", highest first.
    public List<object> scoresDataEntry = new List<object>();

    // Each request: "id", "from" → {"id", "name"}, "data", "action_type" and "message".
    public List<Dictionary<string, object>> requestLists = new List<Dictionary<string, object>>();
}
