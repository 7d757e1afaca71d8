using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Helpers the screens and the units share: the pulse of highlighted icons, the energy check, the
/// chest's power-up, and the area queries and pushes of the battle.
/// </summary>
public class GameService : Singleton<GameService>
{
    private const float PulseSize = 0.1f;
    private const float PulseSpeed = 0.5f;
    private static readonly PowerUpType[] chestPowerUps = { PowerUpType.None, PowerUpType.Fireball, PowerUpType.AreaHeal, PowerUpType.Plus10Seconds };
    private static readonly Color targetColor = new Color(1f, 0.5f, 0.5f);

    /// <summary>
    /// A value going between 0 and 0.1 and back, added to an icon's scale to make it pulse.
    /// </summary>
    public float PingPongValue(float time)
    {
        return Mathf.PingPong(time * PulseSpeed, PulseSize);
    }

    public bool DoesHaveEnergy()
    {
        return Singleton<UserService>.Instance.user.energy > 0;
    }

    /// <summary>
    /// The power-up the level's chest gives, or None.
    /// </summary>
    public PowerUpType GetChestPowerUp()
    {
        return chestPowerUps[Random.Range(0, chestPowerUps.Length)];
    }

    public Collider2D[] CollidersInRange(float radius, Vector3 center, int layerMask)
    {
        return Physics2D.OverlapCircleAll(center, radius, layerMask);
    }

    /// <summary>
    /// Damages every unit in the circle once, however many colliders it has there.
    /// </summary>
    public void AreaDamage(Vector3 center, float radius, int damage, int layerMask, bool includeTriggers = false)
    {
        var damaged = new List<IUnitController>();
        foreach (Collider2D collider in CollidersInRange(radius, center, layerMask))
        {
            if (collider.isTrigger && !includeTriggers)
            {
                continue;
            }
            IUnitController unitController = collider.GetComponentInParent<IUnitController>();
            if (unitController != null && !damaged.Contains(unitController))
            {
                damaged.Add(unitController);
                unitController.GetDamage(damage);
            }
        }
    }

    /// <summary>
    /// Tints the sprites of the units a power-up would hit and returns them, so they can be reset.
    /// </summary>
    public List<SpriteRenderer> IndicatePotentialTargets(float range, Vector3 center, int layerMask)
    {
        var renderers = new List<SpriteRenderer>();
        foreach (Collider2D collider in CollidersInRange(range, center, layerMask))
        {
            SpriteRenderer spriteRenderer = collider.GetComponentInChildren<SpriteRenderer>();
            if (spriteRenderer != null && !renderers.Contains(spriteRenderer))
            {
                spriteRenderer.color = targetColor;
                renderers.Add(spriteRenderer);
            }
        }
        return renderers;
    }

    public void AddPushingForce(Rigidbody2D body, float force, UnitDirection direction)
    {
        if (body == null)
        {
            return;
        }
        body.velocity += Extentions.DirectionVector(direction) * force;
    }

    public Vector3 FindScreenPointOfObject(Vector3 worldPos)
    {
        return Camera.main.WorldToScreenPoint(worldPos);
    }
}
