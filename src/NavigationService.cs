/*
 * Moves between scenes through a loading panel and manages UI panels and alerts under the canvas
 * tagged PANELCANVAS. Panels go under that canvas's first child when that child is named SafeArea,
 * and under the canvas itself otherwise. InstantiatePanel reuses a panel that is already there
 * before it creates a new one, and it turns camera blur on or off. DestroyPanel and
 * checkPanelCount prune openPanelsList and clear the blur once no tracked panel remains. Awake
 * caches other service singletons and the alert prefab, so the other methods depend on it having
 * run.
 */
using UnityEngine.UI;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
using System;


public class NavigationService : Singleton<NavigationService>
{
    ///<summary>
    ///Gets the current Scene Type
    ///</summary>
    public SceneType sceneType;
    /// <summary>
    /// These service references are set once in Awake and read by the methods below.
    /// </summary>
    private GameService gameService;
    private UserData user;
    private SoundService sound;
    private PanelService panelService;
    private EnergyService energyService;

    ///<value>
    ///List Of the Panels which are on the Screen
    ///</value>
     public List<GameObject> openPanelsList;
     /// <summary>
     /// Alert prefab loaded once in Awake; ShowAlert makes a new copy of it for each message.
     /// </summary>
     private GameObject alertItem;
     
    private void Awake()
    {
        sound = SoundService.Instance;
        panelService= PanelService.Instance;
        user = UserService.Instance.user;
        gameService = GameService.Instance;
        energyService = EnergyService.Instance;
        openPanelsList = new List<GameObject>();
        // If nothing exists at this Resources path, the "as" cast leaves alertItem null.
        alertItem = Resources.Load("Prefabs/AlertItem") as GameObject;
    }
    #region OPEN SCREENS
    public void OpenGameScene()
    {
        // LooseEnergy is called before the loading panel appears. Without energy, only the energy
        // panel opens and the scene stays as it is.
        if (gameService.DoesHaveEnergy())
        {
            energyService.LooseEnergy();
            GameObject panel = InstantiatePanel(PanelType.LoadingPanel,true);
            sceneType = SceneType.GameScene;
            // Unlike the other openers, this finds the LoadingPanelController anywhere in the
            // scene rather than under the returned panel.
            StartCoroutine(FindObjectOfType<LoadingPanelController>().LoadMyScene("GameScene"));
        }
        else
        {
            OpenNoEnergyPanel();
        }
    }

    public void OpenNoEnergyPanel()
    {
        GameObject panel = InstantiatePanel(PanelType.EnergyPanel);
        // Gives energyService the EnergyPanel component of the panel, whether it was newly created
        // or reused.
        energyService.energyPanel = panel.GetComponent<EnergyPanel>();   
    }
    
    
    public void OpenMenuScene()
    {
        GameObject panel = InstantiatePanel(PanelType.LoadingPanel,true);
        sceneType = SceneType.MenuScene;
        StartCoroutine(panel.GetComponentInChildren<LoadingPanelController>().LoadMyScene("MenuScene"));
      SoundService.Instance.PlayMusic(SoundType.Menu);
    }
    public void OpenMapScene()
    {
        // Resets the time scale to 1. A scale left at 0 would freeze time-based updates and
        // WaitForSeconds waits after the switch.
        Time.timeScale = 1f;
        GameObject panel = InstantiatePanel(PanelType.LoadingPanel,true);
        sceneType = SceneType.MapScene;
        StartCoroutine(panel.GetComponentInChildren<LoadingPanelController>().LoadMyScene("MapScene"));
        // The MapPanel looked up here belongs to the scene that is still loaded when this runs.
        if(FindObjectOfType<MapPanel>()!=null){
            Debug.Log("is comming here");
            FindObjectOfType<MapPanel>().LevelChange();
                }
    }

    public void OpenSetupScene()
    {
        GameObject panel = InstantiatePanel(PanelType.LoadingPanel,true);
        sceneType = SceneType.MenuScene;
        StartCoroutine(panel.GetComponentInChildren<LoadingPanelController>().LoadMyScene("SetupScene"));
    }
    public void OpenTestGameScene()
    {
        GameObject panel = InstantiatePanel(PanelType.LoadingPanel,true);
        sceneType = SceneType.TestScene;
        StartCoroutine(panel.GetComponentInChildren<LoadingPanelController>().LoadMyScene("AnimationTestScene"));
    }
    #endregion
    #region Scene Util

    public void ReloadScene()
    {
       // Reloads the active scene directly, with no loading panel.
       SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }
    public string GetActiveScene() {
        return SceneManager.GetActiveScene().name;
    }
    public void QuitGame()
    {
        Application.Quit();
    }


    public void ShowAlert(string description)
    {
        GameObject parentCanvas;
        // Needs an object tagged PANELCANVAS with at least one child. If either is missing, this
        // line throws.
        if (GameObject.FindWithTag("PANELCANVAS").transform.GetChild(0).gameObject.name=="SafeArea")
        {
            parentCanvas = GameObject.FindWithTag("PANELCANVAS").transform.GetChild(0).gameObject;
        }
        else
        {
           

            parentCanvas= GameObject.FindWithTag("PANELCANVAS");
        }
        // InstantinateItem applies the zero position as a local position, so the alert sits at the
        // parent's origin.
        GameObject alText=InstantinateItem(alertItem, new Vector2(0,0),parentCanvas.transform);
        alText.GetComponent<AlertItem>().description.text = description;
        // Override sorting lets the alert's own Canvas set its draw order instead of inheriting
        // the parent canvas's order.
        alText.GetComponent<Canvas>().overrideSorting = true;
    }
    #endregion

    #region Panel Controller
    public void HidePanel(GameObject panel) {
        panel.SetActive(false);
    }

    public void ShowPanel(GameObject panel)
    {
        panel.SetActive(true);
    }
    /// <summary>
    /// Returns the existing panel, shown again if it was hidden, instead of creating a second one
    /// when a child with the panel's title is already under the canvas.
    /// </summary>
    public GameObject InstantiatePanel(PanelType panelType,bool makeBlur=true)
    {
        GameObject findedCanvas;
        if (GameObject.FindWithTag("PANELCANVAS").transform.GetChild(0).gameObject.name=="SafeArea")
        {
            findedCanvas = GameObject.FindWithTag("PANELCANVAS").transform.GetChild(0).gameObject;
        }
        else
        {
           

            findedCanvas= GameObject.FindWithTag("PANELCANVAS");
        }

        // Only direct children of the chosen canvas whose name equals the panel's title are
        // checked.
        Transform finded = findedCanvas.transform.Find(panelService.Read(panelType).title);
        if (finded != null)
        {
            // The reuse path returns early, so blur and the panel count stay unchanged.
            finded.gameObject.SetActive(true);
            return finded.gameObject;
        }
     
         // Each Read call makes a fresh copy of the Panel asset, so this copy is a different
         // object from the one used for the title lookup.
         Panel panel = panelService.Read(panelType);
         Debug.LogWarning( panelService.Read(panelType));
        finded = Instantiate(panel.panelPrefab, Vector2.zero, Quaternion.identity).transform;
        // The prefab must carry a GenericPanel component, or this line throws.
        finded.GetComponent<GenericPanel>().panel = panel;
        // Passing false keeps the prefab's local position, scale and anchors under the canvas.
        finded.transform.SetParent(findedCanvas.transform, false);
        finded.gameObject.SetActive(true);
        // makeBlur applies both ways: true turns blur on and false turns it off, and this happens
        // only for newly created panels.
        Camera.main.GetComponent<CameraController>().blur(makeBlur);
        checkPanelCount();
        return finded.gameObject;
    }

    /// <summary>
    /// Must be started with StartCoroutine. The panel leaves the list before the wait, so the count
    /// check afterwards never includes it.
    /// </summary>
    public IEnumerator DestroyPanel(GameObject panel,float time=0f)
    {
        openPanelsList.Remove(panel);
        yield return new WaitForSeconds(time);
        Destroy(panel,time);
        // Blur is cleared only when pruning leaves no tracked panels.
        if (checkPanelCount() == 0)
        {
            Camera.main.GetComponent<CameraController>().blur(false);
        }
    }
  
    /// <summary>
    /// The position is assigned in world space, but SetParent with false keeps the local values.
    /// The given position therefore ends up relative to the parent, so (0,0) means the parent's
    /// origin.
    /// </summary>
    public GameObject InstantinateItem(GameObject itemPrefab,Vector2 position, Transform parentTransform) {
        
        GameObject instatinate = Instantiate(itemPrefab); 
        instatinate.transform.position =position;
        instatinate.transform.SetParent(parentTransform, false);
        return instatinate;
    }

    #region List&Clear Data

    public void ClearChildObjects(Transform content)
    {
        // Destroy takes effect at the end of the frame, so removing children while this loop runs
        // does not disturb it.
        foreach (Transform child in content)
        {
            Destroy(child.gameObject);
        }

    }
    /// <summary>
    /// Destroys every opened Panel Except the given active panel
    /// </summary>
    public IEnumerator DestroyExceptThis(GameObject activePanel) {
   
            // Destroyed entries stay in the list. Unity's null check skips those already gone, and
            // checkPanelCount removes them later.
            foreach (GameObject item in openPanelsList)
            {
                if (item!=activePanel) {
                    if (item!=null) {
                        Destroy(item);
                    }
                }
            }
        // Yields once, so a coroutine that started this resumes on the next frame.
        yield return 0;
    }
    /// <summary>
    /// Destroys Every  Panel
    /// </summary>
    public void DestroyAllPanels() {
        // The list is not cleared here. The entries read as null once destruction runs, and
        // checkPanelCount then drops them.
        foreach (GameObject item in openPanelsList)
        {
            Destroy(item);
        }
    }
    #endregion
    #endregion
    public void MakeCanvasChild(GameObject target)
    {
     
        GameObject canvas = GameObject.FindGameObjectWithTag("PANELCANVAS");

       // The parent is the tagged canvas itself, not its SafeArea child. This SetParent keeps the
       // world transform, so the scale is reset to one afterwards.
       target.transform.SetParent(canvas.gameObject.transform);
        target.GetComponent<RectTransform>().localScale = Vector3.one;
    }
    /// <summary>
    /// Checks Panel Count in The List, removes deleted ones from the List
    /// </summary>
    int checkPanelCount()
    {
        int i = 0;
        while (i < openPanelsList.Count)//countı değişince de bi daha dönsün diye böyle
        {

            // i advances only when nothing was removed, because RemoveAt moves the next entry into
            // slot i. For example, [A, null, null, B] checks A, removes both nulls at index 1,
            // then checks B, and returns 2.
            if (openPanelsList[i] == null)
            {
                openPanelsList.RemoveAt(i);

            }
            else
            {
                i++;
            }
        }
        return openPanelsList.Count;
    }

    public void SignalTutorialServiceForLevelChange() {
    }

}
