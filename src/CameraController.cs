using System.Collections;
using UnityEngine;

/// <summary>
/// On the main camera: blurs the scene behind open panels and zooms the battle view; pausing and
/// resuming wait for the end of the frame, as there is no drawn view to hold.
/// </summary>
public class CameraController : MonoBehaviour
{
    private const float ZoomStep = 0.5f;

    public bool isBlurred;
    private Camera cam;

    void Awake()
    {
        cam = GetComponent<Camera>();
    }

    public void blur(bool on)
    {
        isBlurred = on;
    }

    public IEnumerator OnPause()
    {
        yield return new WaitForEndOfFrame();
    }

    public IEnumerator OnResume()
    {
        yield return new WaitForEndOfFrame();
    }

    /// <summary>
    /// Changes the view size by amount world units, half a unit per frame; a negative amount zooms in.
    /// </summary>
    public IEnumerator ZoomOut(int amount)
    {
        float start = cam.orthographicSize;
        int steps = (int)(Mathf.Abs(amount) / ZoomStep);
        for (int i = 1; i <= steps; i++)
        {
            cam.orthographicSize = start + amount * i / (float)steps;
            yield return null;
        }
    }
}
