/*
 * Destroys any GameObject that enters its 2D trigger or collides with it, and logs those entering
 * the trigger.
 */
using UnityEngine;

public class Destroyer :MonoBehaviour
{
  
    private void OnTriggerEnter2D(Collider2D other)
    {
        Debug.Log(other.gameObject);
        Destroy(other.gameObject);
    }

    private void OnCollisionEnter2D(Collision2D other)
    {
        Destroy(other.gameObject);
    }
}
