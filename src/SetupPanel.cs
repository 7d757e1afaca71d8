using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


//10.09.2017 This panel open before opening game and loading data ( splash screen )
//this panel is creating by user's first name
public class SetupPanel : GenericPanel
{
    public GameObject userEditPanel;
    public SetupPanel()
    {
    }
    /// <summary>
    /// Setup only opens the user edit panel, which collects the player's name.
    /// </summary>
    protected override void Start()
    {
        base.Start();
        navigation.InstantiatePanel(PanelType.UserEditPanel);
    }

}
