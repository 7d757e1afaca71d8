using UnityEngine;

//10.09.2017 Tutorial panel is a UI panel and  file.This file is decoration for 
//Main menu switchting panel between playing games and tutorial module
public class TutorialPanel : GenericPanel
{
    public GameObject tutorialItem;
    public Transform Content;
    public TutorialPanel()
    {
    }
    #region MONOBEHAVIOUR METHODS
    protected override void Awake()
    {
        base.Awake();
    }
    /// <summary>
    /// No content of its own; it only signals completion and uses base show and destroy behavior.
    /// </summary>
    protected override void Start()
    {
        base.Start();
        PingPanelComplete();
    }
    #endregion MONOBEHAVIOUR METHODS
    #region PANEL UNIQUE METHODS
    public override void PingPanelComplete()
    {
        Debug.Log("tutorial panelComplete");
        base.PingPanelComplete();
    }
    public override void ShowPanel()
    {
        base.ShowPanel();
    }
    public override void DestroyPanel()
    {
        base.DestroyPanel();
    }
    #endregion PANEL UNIQUE METHODS
}
