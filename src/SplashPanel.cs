using UnityEngine;
using UnityEngine.UI;
using System.Collections;

//10.09.2017 This panel is most important panel in the game and working on SplashScene before opening MenuScene.
//This panel loader for app and fetching and reads all data.
public class SplashPanel : MonoBehaviour
{
    StartupService startupService;
	public Image splashImage;
    GameObject logo;
    Image logoImage;
    float passedTime;
    bool isChangingScene;
    bool isAnimationFinished;

    public Slider slider;
    public Text loadingText;

    private void Awake()
    {
        startupService = Singleton<StartupService>.Instance;
    }
    void Start()
    {
        GetLogoAndProps();
    }
    void GetLogoAndProps()
    {
        loadingText.text = Singleton<UserService>.Instance.user.language == Language.Turkish ? "yükleniyor.." : "loading..";
        StartCoroutine(SplashController());

    }
    /// <summary>
    /// A short wait before loading lets the first frame with the loading text draw.
    /// </summary>
    protected IEnumerator SplashController()
    {
        yield return new WaitForSeconds(0.1f);
        StartCoroutine(LoadMap());
    }


    /// <summary>
    /// Unity reports progress from 0 to about 0.9 while loading, so the slider rarely shows full
    /// before the scene switches.
    /// </summary>
    public IEnumerator LoadMap()
    {
        AsyncOperation sceneLoading = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("MenuScene",UnityEngine.SceneManagement.LoadSceneMode.Single);
        while (!sceneLoading.isDone)
        {
            slider.value = Mathf.Clamp01(sceneLoading.progress);
            yield return null;
        }
        yield return sceneLoading;
        
    }

    
}
