using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Base of every screen. Awake fetches the services the panels use; a panel opened from a Panel
/// asset joins NavigationService.openPanelsList when it starts, so navigation can count and close
/// it. PingPanelComplete signals that the panel has built its contents and runs LanguageCheck,
/// which localises each Text in Texts by its object's name.
/// </summary>
public class GenericPanel : MonoBehaviour
{
    public NavigationService navigation;
    public SoundService sound;
    public LanguageController language;
    public Text title;
    public List<Text> Texts = new List<Text>();
    public GameObject templateGO;
    public Panel panel;

    protected virtual void Awake()
    {
        navigation = NavigationService.Instance;
        sound = SoundService.Instance;
        language = LanguageController.Instance;
        if (templateGO == null)
        {
            templateGO = gameObject;
        }
    }

    protected virtual void OnEnable()
    {
    }

    protected virtual void Start()
    {
        if (panel != null && !navigation.openPanelsList.Contains(gameObject))
        {
            navigation.openPanelsList.Add(gameObject);
        }
    }

    protected virtual void Update()
    {
    }

    public virtual void PingPanelComplete()
    {
        LanguageCheck();
    }

    public virtual void LanguageCheck()
    {
        foreach (Text text in Texts)
        {
            string localised = text != null ? language.FindString(text.name) : null;
            if (localised != null)
            {
                text.text = localised;
            }
        }
    }

    public virtual void DestroyPanel()
    {
        navigation.StartCoroutine(navigation.DestroyPanel(templateGO));
    }

    public void HidePanel()
    {
        navigation.HidePanel(gameObject);
    }

    public virtual void ShowPanel()
    {
        navigation.ShowPanel(gameObject);
    }

    public virtual void RefreshItems()
    {
    }
}
