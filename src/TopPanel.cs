using UnityEngine;
using UnityEngine.UI;

//10.09.2017 This panel is one of the main top panel in the game and working on MenuScene.
//Inside of this panel is our gold and energy ui seed.
public class TopPanel : GenericPanel {
    UserService userService;
    public Text goldText;
    public Text energyText;
    public Text energyTextMax; 

    protected override void Awake()
    {
        userService = Singleton<UserService>.Instance;
        base.Awake();
    }


    /// <summary>
    /// Gold and energy are redrawn every frame so any change shows at once without events.
    /// </summary>
    protected override void Update()
    {
        goldText.text = "" + (userService.user.totalGold);
        energyText.text = "" + (userService.user.energy);
        energyTextMax.text = "" + (userService.user.maxEnergy);
        base.Update();
    }
    protected override void Start()
    {
        // Overrides sorting so this bar draws with its own canvas order rather than its parent's.
        GetComponent<Canvas>().overrideSorting = true;

        base.Start();
    }
}
