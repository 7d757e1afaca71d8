using UnityEngine;

/// <summary>
/// The sample scenes' pause menu: MenuOff hides it and lets time run again.
/// </summary>
public class PauseMenu : MonoBehaviour
{
    public GameObject menu;

    public void MenuOff()
    {
        if (menu != null)
        {
            menu.SetActive(false);
        }
        Time.timeScale = 1f;
    }
}
