using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Base of every unit on the battlefield. A subclass sets unit to its data before base.Start.
/// Units walk or run in the way they face (or toward their walk target), attack the nearest
/// opponent within their attack range, take damage and heal, and die at zero hit points. Armies
/// fight the enemies and their buildings; everything else fights the armies.
/// </summary>
public class GenericUnitController<T> : MonoBehaviour, IUnitController where T : GenericUnit<T>
{
    private const float DeathDelay = 0.5f;

    public T unit;
    public GameObject attackTarget;
    public GameObject walkTarget;
    public Animator animator;
    public AnimationService animationService;
    public Game game;
    public SoundService sound;
    public CharacterCanvasController canvasController;
    public GameObject enemyPrefab;
    public bool isLineAttackingReady = true;
    /// <summary>Set while the unit presses against a wall in front of it; it does not move then.</summary>
    public bool isContactStop;
    public List<GameObject> multipleTargetList = new List<GameObject>();
    public IEnumerator IEAttack;

    protected float maxHitPoint;

    IUnit IUnitController.unit { get { return unit; } }

    void Awake()
    {
        game = Singleton<Game>.Instance;
        sound = Singleton<SoundService>.Instance;
        animationService = Singleton<AnimationService>.Instance;
        if (animator == null)
        {
            animator = GetComponentInChildren<Animator>();
        }
        if (canvasController == null)
        {
            canvasController = GetComponentInChildren<CharacterCanvasController>();
        }
    }

    public virtual void OnEnable()
    {
    }

    public virtual void Start()
    {
        if (unit == null)
        {
            return;
        }
        maxHitPoint = unit.hitPoint;
        // One prefab serves every unit of a kind, so the instance takes its unit's name, as a
        // prefab of its own would give it ("GoblinBase(Clone)").
        string unitName = ((Object)unit).name;
        gameObject.name = unitName.Replace("(Clone)", string.Empty) + "(Clone)";
        if (canvasController == null)
        {
            CreateCanvas();
        }
        if (canvasController != null)
        {
            canvasController.CreateHPBar(unit.hitPoint, unit.level != null ? unit.level.levelNo : 99, unit.hitPointBarOffset);
        }
        Summon();
    }

    /// <summary>
    /// Puts the bars over the unit from the canvas prefab GameController holds for its kind
    /// (armies, enemies, buildings, gates); traps have none.
    /// </summary>
    private void CreateCanvas()
    {
        GameController gameController = FindObjectOfType<GameController>();
        if (gameController == null)
        {
            return;
        }
        GameObject prefab = null;
        if (unit.unitType == UnitType.Army)
        {
            prefab = gameController.armyCanvasPrefab;
        }
        else if (unit.unitType == UnitType.Enemy || unit.unitType == UnitType.EnemyBoss)
        {
            prefab = gameController.enemyCanvasPrefab;
        }
        else if (unit is EnemyBuilding building)
        {
            prefab = building.type == EnemyBuildingType.GoblinFenceGate ? gameController.gateCanvasPrefab : gameController.buildingCanvasPrefab;
        }
        if (prefab != null)
        {
            GameObject canvas = Instantiate(prefab, transform.position, Quaternion.identity, transform);
            canvasController = canvas.GetComponent<CharacterCanvasController>();
        }
    }

    public virtual void Update()
    {
        if (unit == null || isContactStop || game.status != GameStatus.Running)
        {
            return;
        }
        if (unit.state == UnitState.Walking || unit.state == UnitState.Walking_nonInput || unit.state == UnitState.Running || unit.state == UnitState.Sliding)
        {
            Move();
        }
    }

    /// <summary>
    /// Toward the walk target when there is one, otherwise straight on in the way the unit faces.
    /// </summary>
    protected virtual void Move()
    {
        float step = unit.moveSpeed * Time.deltaTime;
        if (walkTarget != null && unit.state != UnitState.Sliding)
        {
            Vector2 target = walkTarget.transform.position;
            FaceTowards(target);
            transform.position = Vector2.MoveTowards(transform.position, target, step);
        }
        else
        {
            transform.position = (Vector2)transform.position + Extentions.DirectionVector(unit.direction) * step;
        }
    }

    /// <summary>
    /// Sets the unit's first facing and animation, once its data is in place.
    /// </summary>
    public virtual void Summon()
    {
        animationService.ChangeDirection(animator, unit);
    }

    public void Idle()
    {
        if (unit == null)
        {
            return;
        }
        unit.state = UnitState.Idle;
        animationService.PlayAnimation(animator, AnimationType.Idle, 1f);
        animationService.ChangeDirection(animator, unit);
    }

    public void Walk()
    {
        if (unit == null || unit.state == UnitState.Death)
        {
            return;
        }
        unit.state = UnitState.Walking;
        animationService.ChangeDirection(animator, unit);
    }

    public virtual void WalkAfterInput(int sec)
    {
        Walk();
    }

    /// <summary>
    /// Heads back toward a point, as a unit returning to its post does; the caller moves it.
    /// </summary>
    public void ReturnToTarget(GameObject targetObject, Vector2 target)
    {
        unit.state = UnitState.Returning;
        FaceTowards(targetObject != null ? (Vector2)targetObject.transform.position : target);
    }

    /// <summary>
    /// Turns the unit's first child, its sprite, to the way the unit faces.
    /// </summary>
    public void RotateChild()
    {
        if (transform.childCount == 0)
        {
            return;
        }
        float angle = 0f;
        switch (unit.direction)
        {
            case UnitDirection.Right: angle = -90f; break;
            case UnitDirection.Down: angle = 180f; break;
            case UnitDirection.Left: angle = 90f; break;
        }
        transform.GetChild(0).localEulerAngles = new Vector3(0f, 0f, angle);
    }

    // ---- Targets ---------------------------------------------------------------------------

    /// <summary>
    /// The nearest living opponent within the attack range, or none.
    /// </summary>
    public void FindAttackTarget()
    {
        attackTarget = null;
        if (unit == null || unit.attackType == UnitAttackType.None)
        {
            return;
        }
        float best = float.PositiveInfinity;
        foreach (GameObject opponent in Opponents())
        {
            float distance = Vector2.Distance(transform.position, opponent.transform.position);
            if (distance < best && InReach(opponent))
            {
                best = distance;
                attackTarget = opponent;
            }
        }
    }

    /// <summary>
    /// Whether the target's body lies within the attack range, measured to the edge of its solid
    /// colliders rather than to its centre, so a large building can be struck from its side.
    /// </summary>
    protected bool InReach(GameObject target)
    {
        if (target == null)
        {
            return false;
        }
        Vector2 from = transform.position;
        foreach (Collider2D collider in target.GetComponentsInChildren<Collider2D>())
        {
            if (collider.isTrigger || collider.gameObject != target)
            {
                continue;
            }
            Vector2 scale = target.transform.localScale;
            Vector2 center = (Vector2)target.transform.position + new Vector2(collider.offset.x * scale.x, collider.offset.y * scale.y);
            float gap;
            if (collider is CircleCollider2D circle)
            {
                gap = Vector2.Distance(from, center) - circle.radius * Mathf.Abs(scale.x);
            }
            else if (collider is BoxCollider2D box)
            {
                float dx = System.Math.Max(Mathf.Abs(from.x - center.x) - Mathf.Abs(box.size.x * scale.x) / 2f, 0f);
                float dy = System.Math.Max(Mathf.Abs(from.y - center.y) - Mathf.Abs(box.size.y * scale.y) / 2f, 0f);
                gap = (float)System.Math.Sqrt(dx * dx + dy * dy);
            }
            else
            {
                gap = Vector2.Distance(from, center);
            }
            if (gap <= unit.attackRange)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// The nearest living opponent on the ground, at any distance; a waiting unit sets off to it.
    /// </summary>
    public virtual void FindWalkTarget()
    {
        walkTarget = null;
        float best = float.PositiveInfinity;
        foreach (GameObject opponent in Opponents())
        {
            IUnitController controller = opponent.GetComponent<IUnitController>();
            if (controller != null && controller.unit != null && controller.unit.isFlying)
            {
                continue;
            }
            float distance = Vector2.Distance(transform.position, opponent.transform.position);
            if (distance < best)
            {
                best = distance;
                walkTarget = opponent;
            }
        }
        if (walkTarget != null && unit.state == UnitState.Idle)
        {
            Walk();
        }
    }

    protected List<GameObject> Opponents()
    {
        var found = new List<GameObject>();
        List<GameObject> candidates = new List<GameObject>();
        if (unit.unitType == UnitType.Army || unit.unitType == UnitType.ArmyBuilding)
        {
            candidates.AddRange(game.enemies);
            candidates.AddRange(game.enemyBuildings);
        }
        else
        {
            candidates.AddRange(game.armies);
        }
        foreach (GameObject candidate in candidates)
        {
            if (candidate == null || candidate == gameObject)
            {
                continue;
            }
            IUnitController controller = candidate.GetComponent<IUnitController>();
            if (controller != null && controller.unit != null && controller.unit.isAttackable
                && controller.unit.hitPoint > 0 && controller.unit.state != UnitState.Death)
            {
                found.Add(candidate);
            }
        }
        return found;
    }

    // ---- Attacks ---------------------------------------------------------------------------

    /// <summary>
    /// One blow at the attack target: wind up for attackSpeedPeak, strike if the target is still
    /// in range, then rest for attackSpeed.
    /// </summary>
    public IEnumerator Attack()
    {
        if (unit == null || attackTarget == null || unit.state == UnitState.Death)
        {
            yield break;
        }
        unit.state = UnitState.Attacking;
        FaceTowards(attackTarget.transform.position);
        animationService.PlayAnimation(animator, AnimationType.Attack, 1f);
        yield return new WaitForSeconds(unit.attackSpeedPeak);
        if (attackTarget != null && unit.state == UnitState.Attacking && InReach(attackTarget))
        {
            IUnitController target = attackTarget.GetComponent<IUnitController>();
            if (target != null)
            {
                sound.PlayUnitSound(unit, SoundType.Attack);
                target.GetDamage(unit.attackPoint);
            }
        }
        yield return new WaitForSeconds(unit.attackSpeed);
        AfterAttack();
    }

    public virtual void AfterAttack()
    {
        if (unit.state == UnitState.Attacking)
        {
            unit.state = UnitState.Idle;
        }
        if (attackTarget == null || !InReach(attackTarget))
        {
            attackTarget = null;
        }
    }

    public virtual IEnumerator AreaAttack()
    {
        yield break;
    }

    /// <summary>
    /// A charge at a point; the units that charge (such as the rocket trap) say how.
    /// </summary>
    public virtual IEnumerator RamAttack(Vector2 target)
    {
        yield break;
    }

    /// <summary>
    /// Strikes every unit in multipleTargetList at once, then waits before it is ready again.
    /// </summary>
    public IEnumerator LineAttack()
    {
        isLineAttackingReady = false;
        unit.state = UnitState.Attacking;
        animationService.PlayAnimation(animator, AnimationType.Attack, 1f);
        yield return new WaitForSeconds(unit.attackSpeedPeak);
        foreach (GameObject target in multipleTargetList.ToArray())
        {
            IUnitController controller = target != null ? target.GetComponent<IUnitController>() : null;
            if (controller != null)
            {
                controller.GetDamage(unit.attackPoint);
            }
        }
        sound.PlayUnitSound(unit, SoundType.Attack);
        yield return new WaitForSeconds(unit.attackSpeed);
        unit.state = UnitState.Idle;
        isLineAttackingReady = true;
    }

    /// <summary>
    /// A mortar's fire: every attackSpeed seconds one shot at a random opponent in range.
    /// </summary>
    public IEnumerator RandomRangedAttack()
    {
        return RangedVolleys(1);
    }

    /// <summary>
    /// A multi-mortar's fire: every attackSpeed seconds three shots at random opponents in range.
    /// </summary>
    public IEnumerator MultiRandomAttack()
    {
        return RangedVolleys(3);
    }

    private IEnumerator RangedVolleys(int shots)
    {
        while (unit.state != UnitState.Death)
        {
            yield return new WaitForSeconds(unit.attackSpeed);
            var inRange = Opponents().FindAll(InReach);
            for (int i = 0; i < shots && inRange.Count > 0; i++)
            {
                GameObject target = inRange[Random.Range(0, inRange.Count)];
                animationService.PlayAnimation(animator, AnimationType.Attack, 1f);
                sound.PlayUnitSound(unit, SoundType.Attack);
                Singleton<GameService>.Instance.AreaDamage(target.transform.position, 1f, unit.attackPoint, Constants.allAlliesUnitMask);
            }
        }
    }

    // ---- Hit points ------------------------------------------------------------------------

    /// <summary>
    /// Takes the damage from the hit points and returns how much was taken; at zero the unit dies.
    /// </summary>
    public virtual float GetDamage(int damage)
    {
        if (unit == null || unit.state == UnitState.Death || damage <= 0)
        {
            return 0f;
        }
        int taken = damage < unit.hitPoint ? damage : unit.hitPoint;
        unit.hitPoint -= taken;
        if (canvasController != null)
        {
            canvasController.UpdateHPBar(unit.hitPoint);
            canvasController.ShowDamage(taken, Color.red);
        }
        if (unit.hitPoint <= 0)
        {
            StartCoroutine(Death());
        }
        return taken;
    }

    /// <summary>
    /// Adds hit points up to the unit's full amount and returns how many were added.
    /// </summary>
    public virtual float GetHeal(int heal)
    {
        if (unit == null || unit.state == UnitState.Death || heal <= 0)
        {
            return 0f;
        }
        int room = (int)maxHitPoint - unit.hitPoint;
        int added = heal < room ? heal : room;
        if (added <= 0)
        {
            return 0f;
        }
        unit.hitPoint += added;
        if (canvasController != null)
        {
            canvasController.UpdateHPBar(unit.hitPoint);
        }
        return added;
    }

    public IEnumerator Death()
    {
        if (unit.state == UnitState.Death)
        {
            yield break;
        }
        unit.state = UnitState.Death;
        attackTarget = null;
        walkTarget = null;
        game.armies.Remove(gameObject);
        game.enemies.Remove(gameObject);
        game.enemyBuildings.Remove(gameObject);
        DecideCanvasResult();
        OnDeath();
        yield return new WaitForSeconds(DeathDelay);
        Destroy(gameObject);
    }

    protected virtual void OnDeath()
    {
    }

    public virtual void DecideCanvasResult()
    {
        if (canvasController != null)
        {
            canvasController.HideHPBar();
        }
    }

    // ---- Messages the subclasses extend ----------------------------------------------------

    public virtual void OnTriggerEnter2D(Collider2D other)
    {
    }

    public virtual void OnTriggerExit2D(Collider2D other)
    {
    }

    public virtual void OnCollisionEnter2D(Collision2D coll)
    {
    }

    public virtual void OnCollisionStay2D(Collision2D coll)
    {
    }

    public virtual void OnCollisionExit2D(Collision2D coll)
    {
    }

    public virtual void OnDrawGizmosSelected()
    {
    }

    // ---- Facing ----------------------------------------------------------------------------

    protected void FaceTowards(Vector2 target)
    {
        Vector2 delta = target - (Vector2)transform.position;
        UnitDirection direction = Mathf.Abs(delta.x) > Mathf.Abs(delta.y)
            ? (delta.x > 0 ? UnitDirection.Right : UnitDirection.Left)
            : (delta.y > 0 ? UnitDirection.Up : UnitDirection.Down);
        if (direction != unit.direction)
        {
            unit.preDirection = unit.direction;
            unit.direction = direction;
            animationService.ChangeDirection(animator, unit);
        }
    }
}
