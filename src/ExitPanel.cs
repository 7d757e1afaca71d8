/// <summary>
/// Yes quits the game through navigation; No only hides this panel.
/// </summary>
public class ExitPanel : GenericPanel
{
    public void OnYesButtonClick()
    {
        navigation.QuitGame();
    }

    public void OnNoButtonClick()
    {
        HidePanel();
    }
}
