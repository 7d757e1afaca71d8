/*
 * Lets a UI element be dragged: each drag event adds the pointer's movement to the anchored
 * position of the RectTransform cached in Awake.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace SoftMasking.Samples
{
  [RequireComponent(typeof(RectTransform))]
  public class Draggable : UIBehaviour, IDragHandler
  {
    public void OnDrag(PointerEventData eventData)
    {
      _rectTransform.anchoredPosition += eventData.delta;
    }
    protected override void Awake()
    {
      base.Awake();
      _rectTransform = GetComponent<RectTransform>();
    }
    private RectTransform _rectTransform;
  }
}
