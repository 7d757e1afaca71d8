/*
 * Every frame, sets the camera's field of view to the configured horizontalFov divided by the
 * current aspect ratio.
 */
using UnityEngine;

namespace SoftMasking.Samples
{
  [RequireComponent(typeof(Camera))]
  public class HorizontalFovSetter : MonoBehaviour
  {
    public float horizontalFov;

    public void Awake()
    {
      _camera = GetComponent<Camera>();
    }
    public void Update()
    {
      _camera.fieldOfView = horizontalFov / _camera.aspect;
    }

    private Camera _camera;
  }
}
