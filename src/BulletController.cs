using UnityEngine;

/// <summary>
/// A bullet in flight, such as the boss's fireball: it flies to its target and bursts there with
/// its power-up's damage over the power-up's range.
/// </summary>
public class BulletController : MonoBehaviour
{
    private const float Speed = 10f;
    private const float HitDistance = 0.1f;

    public Bullet bullet;
    private Vector2 target;

    void Start()
    {
        target = bullet.target != null ? (Vector2)bullet.target.transform.position : (Vector2)transform.position;
    }

    void Update()
    {
        transform.position = Vector2.MoveTowards(transform.position, target, Speed * Time.deltaTime);
        if (Vector2.Distance(transform.position, target) <= HitDistance)
        {
            if (bullet.powerUp != null)
            {
                Singleton<GameService>.Instance.AreaDamage(target, bullet.powerUp.attackRange, bullet.powerUp.attackPoint, Constants.allAlliesUnitMask);
            }
            Destroy(gameObject);
        }
    }
}
