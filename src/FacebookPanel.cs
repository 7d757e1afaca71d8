/*
 * Greets the given profile name and, when a texture is supplied, turns that texture into the
 * panel's profile sprite; without one the current image stays.
 */
using UnityEngine;
using UnityEngine.UI;

public class FacebookPanel : GenericPanel
{
    [SerializeField]
    private Image _profileImage;
    [SerializeField]
    private Text _greetingsText;


    public void UpdatePanel(string profileName, Texture profileImage = null)
    {

        Debug.Log("we are here problem not-");
        _greetingsText.text = string.Format("Greetings {0}!", profileName);
        if(profileImage != null) {
            // The sprite spans the whole texture with a centered pivot.
            _profileImage.sprite = Sprite.Create((Texture2D)profileImage, new Rect(0, 0, profileImage.width, profileImage.height), new Vector2(0.5f, 0.5f));
        }
       
    }
}
