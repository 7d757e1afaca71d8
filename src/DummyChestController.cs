/*
 * On the first mouse click, fires the "Play" trigger on a child Animator and destroys this object
 * three seconds later; isPressed makes it ignore any further clicks.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DummyChestController : MonoBehaviour
{
    private bool isPressed;
    private Animator chestAnimator;

    void OnEnable()
    {
        // The Animator is looked up again each time the object is enabled.
        chestAnimator = GetComponentInChildren<Animator>();
    }
    void OnMouseDown()
    {
        if (!isPressed)
        {
            Debug.Log("PRESSED");
            isPressed = true;
            StartCoroutine(PlayAndDestroy());
        }
    }

    IEnumerator PlayAndDestroy()
    {
        chestAnimator.SetTrigger("Play");
        yield return new WaitForSeconds(3);
        Destroy(gameObject);
    }

}
