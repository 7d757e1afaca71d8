using UnityEngine;
using UnityEngine.SceneManagement;

//This class is for any gameobject that needs to load the pause menu in the scene.
//It is provided with a GameObject to load in Awake that will instantiate an instance of itself in the one scene. 
//This means the pause screen will persist from scene to scene. 
public class MenuSceneLoader : MonoBehaviour {

    public GameObject menuUI;
    private GameObject m_Go;

    private void Awake()
    {
        // m_Go starts null in each new instance, so each loader creates one menu copy.
        if (m_Go == null)
        {
            m_Go = Instantiate(menuUI);
        }
    }

}
