using System.Collections;
using UnityEngine;

/// <summary>
/// On the main camera: blurs the scene behind open panels, and pauses, resumes and zooms the
/// battle view.
/// </summary>
public class CameraController : MonoBehaviour
{
    private const float ZoomStep = 0.5f;

    public bool isBlurred;
    public bool isPaused;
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
        isPaused = true;
    }

    public IEnumerator OnResume()
    {
        yield return new WaitForEndOfFrame();
        isPaused = false;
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
