/*
 * Adapts the EnemyBossUnit set in the inspector to the generic unit controller. Start sets the
 * unit, plays Idle, then runs the base start. On each Update where there is no attack target, the
 * unit is not attacking and its attack type is not None, it searches for an attack target, starts
 * Attack if one is found, and looks for a walk target, before the base update. When selected, it
 * draws targetRange as a blue wire sphere.
 */
using UnityEngine;

public class EnemyBossUnitController : GenericUnitController<EnemyBossUnit>
{
    public EnemyBossUnit enemyBoss;

    private EnemyBossService enemyBossService;
    public override void Start()
    {
        // The inspector data is assigned to unit first, so Idle and base.Start act on it.
        unit = enemyBoss;
        Idle();

        base.Start();
    }
    public override void Update()
    {
        if (attackTarget == null && unit.state != UnitState.Attacking && unit.attackType!=UnitAttackType.None)
        {
            FindAttackTarget();

            if (attackTarget != null)
            {
                Debug.Log("boSS ATTACK");
                StartCoroutine(Attack());
            }

            // The walk-target search runs whether or not an attack target was found.
            FindWalkTarget();
        }

        base.Update();
    }
    public override void OnDrawGizmosSelected()
    {
        base.OnDrawGizmosSelected();
        Gizmos.color = Color.blue;
        Vector2 position = transform.position;
        Gizmos.DrawWireSphere(position, enemyBoss.targetRange);
    }
}
