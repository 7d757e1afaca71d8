/*
 * Serializable item that only carries an achievement plus the text and image references used to
 * present it.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

[Serializable]
public class AchievementItem : GenericItem<AchievementItem>
{
    public Achievement achievement;
    public Text nameText;
    public Text descriptionText;
    public Text pointText;
    public Image image;
}
