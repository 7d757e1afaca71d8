/*
 * Shows achievements as short-lived items: each ShowAchievement call spawns the achievement prefab
 * under the contents transform through the navigation service, fills its name, description and
 * point texts, and destroys it after three seconds. Start pings panel completion before running
 * the base Start.
 */
using UnityEngine;
using UnityEngine.UI;

public class InfoPanel : GenericPanel {

    [SerializeField]
    private Transform contents;

    public GameObject achievementItemPrefab;
    public GameObject infoItemPrefab;

    private AchievementService achievementService;

    protected override void Awake() {
        base.Awake();
        achievementService = Singleton<AchievementService>.Instance;
    }

    private void Start () {
        PingPanelComplete();
        base.Start();
	}

    public void ShowAchievement(Achievement achievement)
    {
        GameObject achievementGameObject = Singleton<NavigationService>.Instance.InstantinateItem(achievementItemPrefab, Vector2.zero, contents);
        achievementGameObject.transform.localScale = new Vector3(1, 1, 1);

        AchievementItem achievementItem = achievementGameObject.GetComponent<AchievementItem>();
        achievementItem.nameText.text        = achievement.name;
        achievementItem.descriptionText.text = achievement.description;
        // Concatenating with an empty string converts the point value to text.
        achievementItem.pointText.text       = string.Empty + achievement.points;

        Destroy(achievementGameObject, 3);
    }

    public override void PingPanelComplete()
    {
        base.PingPanelComplete();
    }
} 
