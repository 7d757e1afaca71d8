/*
 * Runs a goblin enemy's AI, choosing walk and attack targets among game.armies according to
 * aiType. Start copies the Enemy data when needed, records the current position as the start point
 * and reads the AI type. Each frame, Guard, AttackRange and Follower enemies that have strayed too
 * far or are blocked by gates either walk back to the start point or stop in place. Target search
 * or an attack coroutine follows. A return ends on arrival or on bumping into anything other than
 * fences or enemy buildings, and player input through WalkAfterInput turns the enemy Agressive.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class EnemyController : GenericUnitController<Enemy> {

    /// <summary>
    /// After Start this is a per-instance copy whenever the object was not yet listed in
    /// game.enemies.
    /// </summary>
    public Enemy enemy;
    public EnemyAiType1 aiType;

    /// <summary>
    /// True while ReturnToGuardPosition is moving the enemy. Update then skips its range checks,
    /// and collisions end the return.
    /// </summary>
    public bool isReturningToGuardPost = false;
    /// <summary>
    /// Range is measured from this point. It is set in Start, by ResetDecision, and by a collision
    /// during a return.
    /// </summary>
    public Vector2 startTarget;
    private bool isStartPointMarked;

    

  
    public override void Start()
    {
        // An enemy a goblin base sends is a copy of the one kept under its summon points: it takes
        // data of its own and joins the enemies the armies fight.
        if (enemy != null && !game.enemies.Contains(gameObject))
        {
            Enemy sent = Instantiate(enemy);
            sent.level = enemy.level;
            enemy = sent;
            game.enemies.Add(gameObject);
        }
        // The copy has to exist before AiDecision reads enemy.ai and before base.Start uses unit.
        unit = enemy;
        MarkStartPoint();
        AiDecision();
        base.Start();

    }

    /// <summary>
    /// In Unity, OnEnable runs before Start. On first enable, unit therefore refers to the uncopied
    /// enemy until Start replaces it.
    /// </summary>
    public override void OnEnable()
    {
        unit = enemy;


        base.OnEnable();
    }

    public override void OnCollisionEnter2D(Collision2D coll)
    {

        if (isReturningToGuardPost)
        {

            // Collisions with fences or enemy buildings are ignored. Any other collision while
            // returning ends the return and re-marks the start point at the current position.
            if (coll.collider.tag != "fences" && coll.collider.tag != "enemy_building")
            {

                // ResetDecision records the current position as the new start point, so the enemy
                // now guards where it stopped.
                ResetDecision();
                StartCoroutine(IdleAndTurnDown());
                isReturningToGuardPost = false;

            }
        }
        base.OnCollisionEnter2D(coll);
    }

   

    public override void Update()
    {
        if (unit == null)
        {
            Debug.Log("we have null ulan");
        }

        // The range and gate checks apply only to Guard, AttackRange and Follower enemies.
        if (isStartPointMarked)
        {
            if (aiType == EnemyAiType1.Guard || aiType == EnemyAiType1.AttackRange || aiType == EnemyAiType1.Follower)
            {
                try
                {

                    // When walkTarget is null and the enemy is still in range, reading
                    // walkTarget.transform throws. The empty catch swallows this, so the block
                    // does nothing that frame.
                    if ((!isReturningToGuardPost && enemy.state != UnitState.Stunned))
                    {
                        // Guard and AttackRange enemies walk back to the start point. A Follower
                        // stops and re-marks its start point where it stands, so its range moves
                        // with it.
                        if (IsGoingOutofRange() || !HasOpening(walkTarget.transform))
                        {
                            if (aiType != EnemyAiType1.Follower)
                            {
                                StartCoroutine(ReturnToGuardPosition());

                            }
                            else
                            {
                                StartCoroutine(IdleAndTurnDown());
                                ResetDecision();
                            } 
                            
                        }
                    }
                    else if(isReturningToGuardPost && enemy.state != UnitState.Stunned && !IsGoingOutofRange() && HasOpening(walkTarget.transform))
                    {
                        FindAttackTarget();
                        if (aiType != EnemyAiType1.Guard)
                            FindWalkTarget();
                    }
                } catch (System.Exception e)
                {

                }
            }         
        }

            if (attackTarget == null)
            {
                // An attacking or stunned (frozen) enemy looks for no target.
                if (unit.state != UnitState.Attacking && unit.state != UnitState.Stunned)
                {
                    if (unit.attackType != UnitAttackType.None)
                    {
                        FindAttackTarget();
                        if (aiType != EnemyAiType1.Guard)
                            FindWalkTarget();
                    }
                }
            }
        else if (attackTarget != null && unit.state != UnitState.Attacking && unit.attackType != UnitAttackType.None)
        {
            // Units of type ArmyBuilding never start an attack from here.
            if (unit.unitType != UnitType.ArmyBuilding)
            {
                IEAttack = Attack();
                StartCoroutine(IEAttack);
            }
        }

        base.Update();
    }

    /// <summary>
    /// Ranged enemies are never blocked. Otherwise a Physics2D.Linecast to t against the
    /// Constants.gates mask marks the path blocked, except while the game is paused.
    /// </summary>
    public bool HasOpening(Transform t)
    {
        if (enemy.attackType == UnitAttackType.Ranged)
            return true;
        if (Physics2D.Linecast(transform.position, t.position, Constants.gates) && game.status != GameStatus.Paused)
        {
            return false;
        }
        else
        {
            return true;
        }
    }

    /// <summary>
    /// Search radius depends on aiType: unlimited for Agressive and None, targetRange for
    /// AttackRange, 2 for Guard, and 12 times attackRange for Follower (attackRange 0.5 gives 6).
    /// Each pick shrinks the radius to its own distance, so the nearest qualifying army wins.
    /// GoblinBonus skips the search and keeps whatever walkTarget the base set.
    /// </summary>
    public override void FindWalkTarget()
    {
        base.FindWalkTarget();

        if (enemy.type != EnemyType.GoblinBonus)
        {
            GameObject foundGameObject = null;
            float distance = 0f;

            switch (aiType)
            {
                case EnemyAiType1.Agressive:
                    distance = float.PositiveInfinity;
                    break;
                case EnemyAiType1.AttackRange:
                    distance = enemy.targetRange;
                    break;
                case EnemyAiType1.Guard:
                    distance = 2f;
                    break;
                case EnemyAiType1.Follower:
                    distance = unit.attackRange * 12;
                    break;
                case EnemyAiType1.None:
                    distance = float.PositiveInfinity;
                    break;
            }

            

            var pos = transform.position;

            foreach (var go in game.armies)
            {
                try
                {                   

                    var currentDistance = Vector3.Distance(go.transform.position, pos);

                    if (currentDistance < distance)
                    {
                        try
                        {
                            if (HasOpening(go.transform))
                            {
                                var ctrl = go.GetComponent<IUnitController>();

                                // An idle enemy accepts only armies closer than targetRange, even
                                // when its radius is larger. A moving enemy accepts any army
                                // inside the radius.
                                if (currentDistance < enemy.targetRange || unit.state != UnitState.Idle)
                                {
                                    if (ctrl.unit.isAttackable && enemy.state != UnitState.Nirvana)
                                    {
                                        if (enemy.targetType != UnitTargetType.Building || enemy.targetType != UnitTargetType.Ground)
                                        {
                                            // Flying armies are never chosen as walk targets.
                                            if (!ctrl.unit.isFlying)
                                            {
                                                foundGameObject = go;
                                                distance = currentDistance;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        {
                            Debug.Log("Horrible things happened!");
                        }
                    }
                    else
                    {
                        // An army out of range clears the current pick only when it is that same
                        // army, so a valid pick chosen earlier in the loop is kept.
                        if ((aiType == EnemyAiType1.AttackRange || aiType == EnemyAiType1.Follower) && foundGameObject == go)
                            foundGameObject = null;
                    }

                }
                catch
                {
                    Debug.Log("ilmunati");
                }
            }

            walkTarget = foundGameObject;

        }

        // An idle enemy with a target starts walking. A moving, living enemy that is not returning
        // and has no target reacts by aiType: AttackRange returns when out of range, Follower
        // stops in place when out of range, and the other types go idle.
        if (walkTarget != null && unit.state == UnitState.Idle)
        {
            Debug.Log("Walk 2");
            Walk();
        }
        else if (walkTarget == null && unit.state != UnitState.Idle && unit.state != UnitState.Returning && unit.hitPoint > 0)
        {
            if (aiType == EnemyAiType1.AttackRange)
                
            {
                if (IsGoingOutofRange())
                {
                    StartCoroutine(ReturnToGuardPosition());
                }
                else
                {
                    FindAttackTarget();
                }
            }
            else if (aiType == EnemyAiType1.Follower)
            {
                if (IsGoingOutofRange())
                {
                    StartCoroutine(IdleAndTurnDown());
                }
                else
                {
                    FindAttackTarget();
                }
            }
            else
            {
                Idle();
            }
        }
        else if (unit.state == UnitState.Stunned)
        {
            Debug.Log("stunned");
            
        }
    }

    /// <summary>
    /// The inherited ReturnToTarget is called, and the transform is also moved here each frame. The
    /// step comes from the deltaTime of the starting frame and is reused on later frames.
    /// </summary>
    IEnumerator ReturnToGuardPosition()
    {
        unit.state = UnitState.Returning;
        isReturningToGuardPost = true;
        float step = unit.moveSpeed * Time.deltaTime;
        ReturnToTarget(null, startTarget);

        while (Vector3.Distance(transform.position, startTarget) > 0.1f)
        {
            transform.position = Vector3.MoveTowards(transform.position, startTarget, step);

            // A collision clears isReturningToGuardPost, which ends the loop on the next frame.
            if (!isReturningToGuardPost)
            {
                break;
            }
            // Within 0.15 of the start point after a step, the return finishes with the enemy idle
            // and facing down.
            if (Vector2.Distance(transform.position, startTarget) < 0.15f)
            {
                isReturningToGuardPost = false;
                StartCoroutine(IdleAndTurnDown());
                break;
            }
            yield return null;
        }
    }

    protected void AiDecision()
    {
        aiType = enemy.ai;
    }

    public void ResetDecision()
    {

        MarkStartPoint();
    }

    private void MarkStartPoint()
    {
        startTarget = transform.position;
        isStartPointMarked = true;
    }

    /// <summary>
    /// The limit is targetRange for AttackRange and half of it for the other types. With
    /// targetRange 4, for example, AttackRange may stray 4 units and Guard or Follower 2.
    /// </summary>
    private bool IsGoingOutofRange()
    {
        if (Vector2.Distance(transform.position, startTarget) > (enemy.ai == EnemyAiType1.AttackRange ? enemy.targetRange : enemy.targetRange / 2f))
        {
            return true;

        }

        return false;
    }

    IEnumerator IdleAndTurnDown()
    {
        // Dead units are left untouched. Others face down, play the idle animation if an animator
        // exists, and become Idle.
        if (unit.state != UnitState.Death)
        {
            unit.direction = UnitDirection.Down;
            if (animator != null)
            {
                animationService.ChangeDirection(animator, unit);
                animationService.PlayAnimation(animator, AnimationType.Idle, 1f);
            }

            unit.state = UnitState.Idle;
            yield return new WaitForSeconds(.1f);
        }
    }

    public override void AfterAttack()
    {
        if (aiType == EnemyAiType1.AttackRange)
        {
            StartCoroutine(CheckReturningInTime());
        }
        base.AfterAttack();
    }

    IEnumerator CheckReturningInTime()
    {
        yield return new WaitForSeconds(.5f);
    }

    /// <summary>
    /// Both enemy.ai and aiType become Agressive. The guard checks in Update then stop applying,
    /// and the walk target search becomes unlimited.
    /// </summary>
    public override void WalkAfterInput(int sec)
    {
        base.WalkAfterInput(sec);
        enemy.ai = EnemyAiType1.Agressive;
        aiType = EnemyAiType1.Agressive;
    }

    public override void OnDrawGizmosSelected()
    {
        base.OnDrawGizmosSelected();
        Gizmos.color = Color.blue;
        var pos = (Vector2)transform.position;
        // The blue circle shows targetRange around the enemy in the editor.
        Gizmos.DrawWireSphere(pos, enemy.targetRange);
    }

    public override float GetDamage(int damage)
    {
        return base.GetDamage(damage);
    }
}
