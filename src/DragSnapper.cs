using System.Collections;
using UnityEngine;

/// <summary>
/// Pages the map's level list sideways: each page is pageWidth wide, and MoveToPage slides the
/// content to a page over a few frames.
/// </summary>
public class DragSnapper : MonoBehaviour
{
    public RectTransform content;
    public float pageWidth = 1080f;
    public int pageCount = 11;
    public int steps = 10;
    public int currentPage;

    public IEnumerator MoveToPage(int pageIndex)
    {
        currentPage = pageIndex < 0 ? 0 : pageIndex >= pageCount ? pageCount - 1 : pageIndex;
        if (content == null)
        {
            yield break;
        }
        Vector2 start = content.anchoredPosition;
        Vector2 target = new Vector2(-currentPage * pageWidth, start.y);
        for (int i = 1; i <= steps; i++)
        {
            content.anchoredPosition = Vector2.Lerp(start, target, i / (float)steps);
            yield return null;
        }
    }
}
