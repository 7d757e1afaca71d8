/*
 * Holds one item's image, title and description text components.
 */
using UnityEngine;
using UnityEngine.UI;

namespace SoftMasking.Samples
{
  public class Item : MonoBehaviour
  {
    public Image image;
    public Text title;
    public Text description;
  }
}
