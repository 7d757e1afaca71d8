/*
 * Fills a scroll list with friend score rows when Start runs. When FacebookService reports a
 * login, it adds one row per entry in User.scoresDataEntry, with name, score and a profile picture
 * that loads later. Otherwise it adds five placeholder rows from fixed strings and the
 * spriteFriendsPicFake sprites. playerContent builds a row for the current user, and getFriends
 * starts an image-load coroutine for each friend.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using Facebook.Unity;

public class CreateScrollController : MonoBehaviour
{
    public Transform contentPanel;
    public GameObject elementPrefab;
    /// <summary>
    /// The placeholder branch reads indices 0 to 4, so this array needs at least five sprites.
    /// </summary>
    public Sprite[] spriteFriendsPicFake;

    private int _sayac = 0;
    private string[] _split;

    private FacebookService facebookService;
    private User user;
    // Use this for initialization
    void Start()
    {
        facebookService = Singleton<FacebookService>.Instance;
        user = Singleton<User>.Instance;


        DrawShopPanel();
    }

    public void DrawShopPanel()
    {
        if(facebookService.IsLoggedIn())
        {
            foreach (var entry in user.scoresDataEntry)
            {
                GameObject go = Instantiate(elementPrefab);

                ScrollListFriendsData element = go.GetComponent<ScrollListFriendsData>();
                // Each score entry is cast to a dictionary; the "user" lookup below throws
                // KeyNotFoundException if that key is missing.
                var scoreEntry = (Dictionary<string, object>)entry;

                var entryUser = scoreEntry["user"];

                // The callback runs later, once the picture arrives, and sets the sprite on the
                // row built in this iteration, which it captures.
                facebookService.GetPicture((GraphUtil.GetDataFromEntry(entryUser, "id")), (result) =>
                {
                    Sprite newSprite = Sprite.Create(result as Texture2D, new Rect(0, 0, result.width, result.height), new Vector2(result.width / 2, result.height / 2));
                    element.image.sprite = newSprite;
                });

                element.nameText.text = GraphUtil.GetDataFromEntry(entryUser, "name");
                element.scoreText.text = GraphUtil.GetDataFromEntry(scoreEntry, "score");

                // Rows are parented to the list only after their text is set.
                go.transform.SetParent(contentPanel);
            }
        }
        else
        {
            // Exactly five rows are made; the switch covers 0 to 4, so the default case is never
            // reached here.
            for (int i = 0; i < 5; i++)
            {
                GameObject go = Instantiate(elementPrefab);

                ScrollListFriendsData element = go.GetComponent<ScrollListFriendsData>();

                switch (i)
                {
                    case 0:
                        element.nameText.text = "Ayla Tekin";
                        element.scoreText.text = "232323";
                        element.image.sprite = spriteFriendsPicFake[0];
                        break;
                    case 1:
                        element.nameText.text = "Mert Ozan";
                        element.scoreText.text = "45689";
                        element.image.sprite = spriteFriendsPicFake[1];
                        break;
                    case 2:
                        element.nameText.text = "Selin Arda";
                        element.scoreText.text = "458098";
                        element.image.sprite = spriteFriendsPicFake[2];
                        break;
                    case 3:
                        element.nameText.text = "Kaan Doruk";
                        element.scoreText.text = "348960";
                        element.image.sprite = spriteFriendsPicFake[3];
                        break;
                    case 4:
                        element.nameText.text = "Ece Ilgaz";
                        element.scoreText.text = "2114790";
                        element.image.sprite = spriteFriendsPicFake[4];
                        break;

                    default:
                        break;
                }
                
                go.transform.SetParent(contentPanel);
            }
        }
       
    }

    /// <summary>
    /// Builds a row for the current user, showing first and last name and a sprite made from
    /// user.userPic; no score text is set.
    /// </summary>
    void playerContent()
    {
        GameObject go = Instantiate(elementPrefab);

        ScrollListFriendsData element = go.GetComponent<ScrollListFriendsData>();
        element.nameText.text = user.userName + " " + user.userLastName;

        Sprite newSprite = Sprite.Create(user.userPic as Texture2D, new Rect(0, 0, user.userPic.width, user.userPic.height), new Vector2(user.userPic.width / 2, user.userPic.height / 2));
        element.image.sprite = newSprite;

        go.transform.SetParent(contentPanel);
    }

    /// <summary>
    /// Starts one image-load coroutine for each entry in the friend list and only logs what each
    /// load returns.
    /// </summary>
    void getFriends()
    {
        
        foreach (var entry in Singleton<User>.Instance.userFriends)
        {
            
            string pictureUrl = GraphUtil.DeserializePictureURL(user.userFriends[_sayac]);

            StartCoroutine(GraphUtil.LoadImgEnumerator(pictureUrl, (returnValue) =>
            {
                Debug.Log("fff:" + returnValue);
            }));
        }
        
    }
    
}
