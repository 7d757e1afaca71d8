using UnityEngine;
using UnityEngine.SceneManagement;

//The SceneAndURLLoader class is used to either load a scene from within Unity via the scene name, 
//or load a website from an URL.
public class SceneAndURLLoader : MonoBehaviour { 

    private PauseMenu m_PauseMenu;
    
    //Find the pause Menu gameobject in a child object, to ensure that on load scene, the user can pause on every scene. 
    private void Awake()
    {
        // Searches this object and its children. If none is found, SceneLoad fails on the next
        // line.
        m_PauseMenu = GetComponentInChildren<PauseMenu>();
    }

    //Pass in a string name to the method to turn off the pause menu and load a new scene. 
    public void SceneLoad(string sceneName)
    {
        // The menu is switched off before the scene change is requested.
        m_PauseMenu.MenuOff();
        SceneManager.LoadScene(sceneName);
    }

    //This method passes in a string to open a new tab with the URL attached to the pause menu Gameobject. 
    public void LoadURL(string url)
    {
        // The platform decides what opens the URL, usually the default browser.
        Application.OpenURL(url);
    }
}
