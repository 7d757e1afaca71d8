using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One row of the app requests list: what the request gives or asks for, who sent it and its
/// message. helpRequestId keeps the sender of a help request.
/// </summary>
public class ScrollListFBRequestData : MonoBehaviour
{
    public int selectButtonIndex;
    public AppRequestType requestType;
    public string ogActionType;
    public string helpRequestId;

    public Image requestImage;
    public Image senderPicImage;
    public Text headerText;
    public Text RequestText;
}
