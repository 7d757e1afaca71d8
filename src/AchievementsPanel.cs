/*
 * Builds the achievements list. Awake caches the AchievementService singleton, and Start reads all
 * achievements and instantiates one AchievementItem row under Content for each. Each row gets its
 * texts and achievement reference filled in, and unlocked rows have their background dimmed.
 * PingPanelComplete is called only after every row exists.
 */
using UnityEngine;
using UnityEngine.UI;

public class AchievementsPanel : GenericPanel {
    #region Public Fields

    public GameObject AchievementItem;
    public Transform Content;

    #endregion Public Fields

    #region Private Fields

    private AchievementService achievementService;

    #endregion Private Fields

    #region Protected Methods

    protected override void Awake () {
        base.Awake ();
        achievementService = Singleton<AchievementService>.Instance;
    }

    protected override void Start () {
        base.Start ();
        var achievementList = achievementService.ReadAll ();
        for (int i = 0; i < achievementList.Count; i++) {
            GameObject prefab = Singleton<NavigationService>.Instance.InstantinateItem (AchievementItem, Vector2.zero, Content);
            AchievementItem item = prefab.GetComponent<AchievementItem> ();
            item.nameText.text = achievementList[i].name;
            item.descriptionText.text = achievementList[i].description;
            // Concatenating with an empty string turns the numeric points into display text.
            item.pointText.text = string.Empty + achievementList[i].points;
            item.achievement = achievementList[i];
            if (item.achievement.isUnlocked) {
                // Half transparency on the "Background" child is what visually marks an unlocked
                // achievement.
                prefab.transform.Find ("Background").GetComponent<Image> ().SetTransparency (.5f);
            }
        }
        PingPanelComplete ();
    }

    #endregion Protected Methods

    #region Public Methods

    /// <summary>
    /// Adds nothing; it only forwards to the base implementation.
    /// </summary>
    public override void PingPanelComplete () {
        base.PingPanelComplete ();
    }

    #endregion Public Methods
}
