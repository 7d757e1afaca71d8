using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One row of the friends score list: the friend's picture, name and score.
/// </summary>
public class ScrollListFriendsData : MonoBehaviour
{
    public Image image;
    public Text nameText;
    public Text scoreText;
}
