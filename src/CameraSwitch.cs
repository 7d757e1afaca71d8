using UnityEngine;
using UnityEngine.UI;

public class CameraSwitch : MonoBehaviour
{
    //Objects is an array of gameobjects. Here it contains all of the camera gameobjects.
    //Text is a reference to a same canvas but what games the text on screen to show which camera view is viewed.
    public GameObject[] objects;
    public Text text;

    //A private value to check which camera is currently active. 
    private int m_CurrentActiveObject;

    void OnEnable()
    {
        // The index starts at 0, so the label names the first object even if another is active. An
        // empty array throws here.
        text.text = objects[m_CurrentActiveObject].name;        
    }

    //A method to cycle to the next camera. 
    public void NextCamera()
    {
        //Ternary logic to work out which camera is next.  While there are more camera views, it will sequence by iterating to add
        //1 to the value of m_CurrrentActiveObject.
        var nextActive = m_CurrentActiveObject + 1 >= objects.Length ? 0 : m_CurrentActiveObject + 1;

        //Iterate over the objects array in the inspector and checks which gameobjects is active. 
        for (var i = 0; i < objects.Length; i++)
        {
            // Only nextActive stays on. The index wraps, so with three objects index 2 goes to 0.
            objects[i].SetActive(i == nextActive);
        }

        //Set the number of the next camera object in the array. 
        m_CurrentActiveObject = nextActive;

        //Swap out the text item to the game object's text to show which camera is in view.
        text.text = objects[m_CurrentActiveObject].name;
    }
}
