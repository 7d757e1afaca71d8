/*
 * Shows the Facebook app requests stored on the user singleton as a list of selectable rows, and
 * keeps an accept button enabled only while at least one row is ticked. Awake registers the panel
 * with the navigation service and caches the singletons. Start builds one row prefab per request
 * and then wires every Toggle under the panel to SelectRequest. CheckAllRequest and SelectRequest
 * both end in SetButtonInteractable, which reads the shared isAnySelected flag. The coroutines
 * send life and energy requests through the service one after another, polling its
 * IsRequestCompleted flag.
 */
using Facebook.Unity;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class AppRequestsPanel : MonoBehaviour {
    public GameObject requestPrefabs;
    public Transform contentPanel;

    public Sprite requestSpriteLife;
    public Sprite requestSpriteEnergy;

    private FacebookService facebookService;
    private User user;
    private Toggle[] toggleButtons;

    /// <summary>
    /// Cached result of the last selection check. SetButtonInteractable reads only this flag, so
    /// any path that changes toggles must update it first.
    /// </summary>
    private bool isAnySelected;

    private Button acceptButton;
        

    void Awake() {
        ShowPanel();

        facebookService = Singleton<FacebookService>.Instance;
        user = Singleton<User>.Instance;
        // Takes the first Button found among the children, so the accept button must be the first
        // Button in the hierarchy for the fade and enable changes to reach it.
        acceptButton = GetComponentInChildren<Button>();
    }

    void Start() {
        // Running index of the built rows; it names each row and is stored as the row's
        // selectButtonIndex.
        int i = 0;
        // Rows are built only for a logged-in user; otherwise the list stays empty, but the toggle
        // wiring below still runs.
        if (facebookService.IsLoggedIn()) {
            // Asks for the user-actions permission when the service reports it missing; the
            // callback does nothing, so row building does not wait for the answer.
            listScore();

            foreach (Dictionary<string, object> entry in user.requestLists) {

                GameObject requestPrefab = Instantiate(requestPrefabs, Vector3.zero, Quaternion.identity);
                ScrollListFBRequestData fbData = requestPrefab.GetComponent<ScrollListFBRequestData>();

                // Each entry is a Graph request dictionary whose "from" field is itself a
                // dictionary; it supplies the sender id for the picture and for help requests.
                Dictionary<string, object> from = (Dictionary<string, object>)entry["from"];
                string message = GraphUtil.GetDataFromEntry(entry, "data");

                fbData.selectButtonIndex = i;
                fbData.name = ("Request-" + i.ToString());
                // The "data" field picks the gift kind by matching enum names: "energy" gets the
                // energy sprite, and anything unmatched clears the sprite and marks the row empty.
                if (message == AppRequestType.life.ToString()) {
                    fbData.requestImage.sprite = requestSpriteLife;
                    fbData.requestType = AppRequestType.life;
                }
                else if (message == AppRequestType.energy.ToString()) {
                    fbData.requestImage.sprite = requestSpriteEnergy;
                    fbData.requestType = AppRequestType.energy;
                }
                else {
                    fbData.requestImage.sprite = null;
                    fbData.requestType = AppRequestType.empty;
                }

                fbData.ogActionType = GraphUtil.GetDataFromEntry(entry, "action_type");
                // The action type mostly sets the header text; only "askfor" also stores the
                // sender id as helpRequestId, so other rows leave it unset.
                if (fbData.ogActionType == "send") {
                    fbData.headerText.text = "You got a gift!";
                }
                else if (fbData.ogActionType == "askfor") {
                    fbData.headerText.text = "I need help my friend!";
                    fbData.helpRequestId = GraphUtil.GetDataFromEntry(from, "id");
                }
                else if (fbData.ogActionType == "turn") {
                    fbData.headerText.text = "Challenge turn!";
                }
                else {
                    Debug.Log("Unknown action type(other send, askfor and turn!");
                }

                // The picture arrives later through a callback, so the row's sprite is filled in
                // after Start has moved on; a null result leaves the image as it was.
                facebookService.GetPicture(GraphUtil.GetDataFromEntry(from, "id"), result => {
                    if (result != null) {
                        Sprite sprite = Sprite.Create(result as Texture2D, new Rect(0f, 0f, result.width, result.height), new Vector2(result.width / 2, result.height / 2));
                        fbData.senderPicImage.sprite = sprite;
                    }
                });

                fbData.RequestText.text = GraphUtil.GetDataFromEntry(entry, "message");

                // Parenting to the content panel puts the row into the list, and this is what lets
                // GetComponentsInChildren below find the row's Toggle.
                requestPrefab.transform.SetParent(contentPanel);
                i++;
            }
        }

        // Toggles are collected after all rows are parented, so the array holds every row toggle
        // plus any toggle already under the panel. RemoveAllListeners keeps a toggle from getting
        // a second SelectRequest listener.
        toggleButtons = GetComponentsInChildren<Toggle>();
        foreach (Toggle toggle in toggleButtons) {
            toggle.onValueChanged.RemoveAllListeners();
            toggle.onValueChanged.AddListener(delegate (bool a) { SelectRequest(); });
        }

        isAnySelected = false;

        // Starts with nothing selected, so the accept button begins faded and disabled.
        SetButtonInteractable();
    }

    public void ShowPanel() {
        Singleton<NavigationService>.Instance.ShowPanel(this.gameObject);
    }

    public void HidePanel() {
        Singleton<NavigationService>.Instance.HidePanel(this.gameObject);
    }

    /// <summary>
    /// Acts as a select-all switch: if every toggle is on, all are turned off; otherwise the ones
    /// still off are turned on. Setting isOn fires each toggle's listener, so SelectRequest also
    /// runs along the way before the flag is set directly.
    /// </summary>
    public void CheckAllRequest() {

        bool selected;
        selected = CheckIfSelectedAllRequest();

        if (selected) {
            foreach (Toggle toggle in toggleButtons) {
                toggle.isOn = false;
            }

            isAnySelected = false;

        }
        else {
            foreach (Toggle toggle in toggleButtons) {
                if (!toggle.isOn) {
                    toggle.isOn = true;
                }
            }

            isAnySelected = true;
        }

        SetButtonInteractable();
    }

    private void SelectRequest() {

        isAnySelected = CheckIfSelectedRequest();

        SetButtonInteractable();
    }

    /// <summary>
    /// Counts the toggles that are on and compares the count with the array length. With no
    /// toggles, 0 equals 0, so this returns true and CheckAllRequest takes the clearing path.
    /// </summary>
    private bool CheckIfSelectedAllRequest() {

        int toggleCount = 0;

        foreach (Toggle toggle in toggleButtons) {
            if (toggle.isOn) {
                toggleCount += 1;
            }
        }
        return toggleCount == toggleButtons.Length ? true : false;
    }

    /// <summary>
    /// True when at least one toggle is on: 0 of 3 gives false, 2 of 3 gives true.
    /// </summary>
    private bool CheckIfSelectedRequest() {

        int toggleCount = 0;

        foreach (Toggle toggle in toggleButtons) {
            if (toggle.isOn) {
                toggleCount += 1;
            }
        }
        return toggleCount == 0 ? false : true;
    }

    /// <summary>
    /// Returns a copy of the button's current image color with only alpha replaced; Color is a
    /// struct, so the button changes only when the caller assigns the result.
    /// </summary>
    private Color SetTransparency(float transparency) {
        Color tempColor = acceptButton.image.color;
        tempColor.a = transparency;
        return tempColor;
    }

    /// <summary>
    /// A selection shows the button at full alpha and enabled; no selection shows it at 0.4 alpha
    /// and disabled.
    /// </summary>
    private void SetButtonInteractable() {

        if (isAnySelected) {
            acceptButton.image.color = SetTransparency(1f);
            acceptButton.interactable = true;
        }
        else {
            acceptButton.image.color = SetTransparency(0.4f);
            acceptButton.interactable = false;
        }
    }

    /// <summary>
    /// Sends the life request first and waits for it, then the energy request, so the two never run
    /// at once. After a finished request the shared IsRequestCompleted flag is reset to false,
    /// because the next SubmitAppRequest loop ends as soon as that flag reads true.
    /// </summary>
    IEnumerator WaitForEndFacebookAppRequest(bool life, bool energy, List<string> listOfLife, List<string> listOfEnergy) {
        Debug.Log("starcoroutine içinde...");
        Debug.Log("life :" + life + "  energy:" + energy);
        if (life) {
            Debug.Log("life için giriyoruz..");
            yield return StartCoroutine(SubmitAppRequest(AppRequestType.life, listOfLife));

            Debug.Log("xxxxxxxxx");
            if (facebookService.IsRequestCompleted) {
                Debug.Log("life isteği bitti..");
                life = !life;
                facebookService.IsRequestCompleted = false;
            }
        }

        if (energy) {
            Debug.Log("energy isteği için giriyoruz..");
            yield return StartCoroutine(SubmitAppRequest(AppRequestType.energy, listOfEnergy));

            Debug.Log("yyyyyyyyy");
            if (facebookService.IsRequestCompleted) {
                Debug.Log("energy isteği bitti..");
                facebookService.IsRequestCompleted = false;
                energy = !energy;
            }
        }

        yield return null;
    }

    /// <summary>
    /// Starts the request on the service, then yields once per frame until the service sets
    /// IsRequestCompleted; if the flag is never set, this coroutine does not finish.
    /// </summary>
    IEnumerator SubmitAppRequest(AppRequestType type, List<string> list) {

        facebookService.SubmitRequest4Ask2Help(type, list);
        Debug.Log("ilkinde...:" + facebookService.IsRequestCompleted);

        while (!facebookService.IsRequestCompleted) {
            Debug.Log("burdaaaa..");
            yield return new WaitForEndOfFrame();
        }
    }

    public void listScore() {
        if (facebookService.HaveUserActions) {
            
        }
        else {
            facebookService.PromptForUserActions(this.OnHavePermission);
        }
    }

    private void OnHavePermission() {

    }

    /// <summary>
    /// Logs each returned id, with the log text chosen by whether whatFor is "delete", "list" or
    /// anything else.
    /// </summary>
    private void OnCompleteRequest(string whatFor, List<object> list) {


        foreach (Dictionary<string, object> dict in list) {
            string id = GraphUtil.GetDataFromEntry(dict, "id");
            if (whatFor == "delete")
                Debug.Log(" deleting id: " + id);
            else if (whatFor == "list")
                Debug.Log(" listing id: " + id);
            else {
                Debug.Log("nothing doing...");
            }
        }
    }

}
