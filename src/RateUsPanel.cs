using UnityEngine;
using UnityEngine.UI;

//02.10.2017 RateUs panel is a UI panel and 
//working on MenuScene. This panel is optional.
public class RateUsPanel : GenericPanel
{
    /// <summary>
    /// Placeholder panel; the rate button does nothing yet.
    /// </summary>
    public RateUsPanel()
    {
    }

    #region BUTTON ON CLICK METHODS

    public void OnRateUsButtonClick()
    {
    }


    #endregion BUTTON ON CLICK METHODS
}
