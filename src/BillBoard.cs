using UnityEngine;

public class BillBoard : MonoBehaviour
{
    // Use this for initialization
    void Start ()
    {

    }

    // Update is called once per frame
    void Update ()
    {
        // Matches the main camera's rotation each frame so it faces the view plane.
        transform.rotation = Camera.main.transform.rotation;
    }
}
