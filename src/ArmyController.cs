using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A player's unit. A swipe makes it run in that way, speeding up while the finger is down and
/// slowing back to its walk when it is lifted; then it looks for something to attack (a healer
/// looks for friends to heal). Running fast spends its stamina, shown in its blue bar, which comes
/// back while it walks. When it dies, its summon icon can be used again.
/// </summary>
public class ArmyController : GenericUnitController<Army>
{
    private const float FastSpeedFactor = 2f;
    private const float SpeedChangeTime = 0.3f;
    private const float InputDelay = 0.2f;
    private const float SlideSpeedFactor = 3f;
    /// <summary>Full stamina: the seconds of running fast it lasts.</summary>
    private const float MaxStamina = 3f;
    /// <summary>The seconds of walking that bring empty stamina back to full.</summary>
    private const float StaminaRefillTime = 4f;

    public Army army;
    public GenericSummonItem armySummonItem;
    public TutorialObjective4 tutorialObjective;
    public bool isFastened;
    public bool isFastenedNeu;
    public bool isFirst = true;
    public bool isInControlRestrictionZone;
    public bool isInSpeedChangingZone;
    public bool isReadyForTarget = true;
    public IEnumerator IEFastenMoveSpeed;
    public IEnumerator IESlowMoveSpeed;
    private float stamina = MaxStamina;
    private bool isExhausted;
    private IEnumerator IEHeal;
    private GridManager grid;
    private InputManager inputManager;

    public override void Start()
    {
        unit = army;
        AssignEnumarators();
        inputManager = FindObjectOfType<InputManager>();
        base.Start();
        if (unit != null)
        {
            unit.direction = UnitDirection.Up;
            Idle();
        }
        if (canvasController != null)
        {
            canvasController.CreateStaminaBar(MaxStamina);
            canvasController.UpdateStaminaBar(stamina);
            canvasController.HideStaminaBar();
        }
    }

    public override void Update()
    {
        UpdateStamina();
        // A unit left to itself (not steered, sliding or waiting after a swipe) keeps looking for
        // something in reach, so one walked up to a building or an enemy strikes it.
        if (unit != null && unit.state != UnitState.Death && isReadyForTarget && attackTarget == null
            && unit.state != UnitState.Running && unit.state != UnitState.Sliding && game.status == GameStatus.Running)
        {
            if (army.type == ArmyType.Healer)
            {
                FindMultipleAttackTarget();
            }
            else
            {
                FindAttackTarget();
            }
        }
        CheckForCrossing();
        if (unit != null && unit.state != UnitState.Death && isReadyForTarget && attackTarget != null
            && unit.state != UnitState.Attacking && unit.state != UnitState.Running && unit.state != UnitState.Sliding)
        {
            IEAttack = Attack();
            StartCoroutine(IEAttack);
        }
        base.Update();
    }

    /// <summary>
    /// Running fast (a held swipe) spends a unit of stamina a second and shows the bar; anything
    /// else brings it back, and the bar hides once it is full. With none left the unit slows to its
    /// walk; on the stamina level the tutorial's demo then plays over it until it is full again.
    /// </summary>
    private void UpdateStamina()
    {
        if (unit == null || unit.state == UnitState.Death || game.status != GameStatus.Running)
        {
            return;
        }
        if (isFastened && unit.state == UnitState.Running)
        {
            stamina = System.Math.Max(stamina - Time.deltaTime, 0f);
            canvasController.ShowStaminaBar();
            if (stamina <= 0f)
            {
                Exhaust();
            }
        }
        else if (stamina < MaxStamina)
        {
            stamina = System.Math.Min(stamina + Time.deltaTime * MaxStamina / StaminaRefillTime, MaxStamina);
            if (stamina >= MaxStamina)
            {
                canvasController.HideStaminaBar();
                if (isExhausted && tutorialObjective != null && tutorialObjective.tutorialIndex == 0)
                {
                    tutorialObjective.IndexIterator();
                }
                isExhausted = false;
            }
        }
        canvasController.UpdateStaminaBar(stamina);
    }

    /// <summary>
    /// Out of stamina: slows back to the walk as a lifted finger does (InputManager.Slow), on the
    /// InputManager that runs the speed changes.
    /// </summary>
    private void Exhaust()
    {
        isFastened = false;
        isFastenedNeu = false;
        isFirst = true;
        inputManager.StopCoroutine(IEFastenMoveSpeed);
        AssignEnumarators();
        inputManager.StartCoroutine(IESlowMoveSpeed);
        if (!isExhausted && tutorialObjective != null && tutorialObjective.tutorialIndex == 0)
        {
            StartCoroutine(tutorialObjective.PlayAgain());
        }
        isExhausted = true;
    }

    /// <summary>
    /// A unit that reaches the far end of the level's grid has crossed the field; when every
    /// selected army has, the level ends (GameController.CheckForCrossFieldEnding).
    /// </summary>
    private void CheckForCrossing()
    {
        if (unit == null || unit.state == UnitState.Death || game.status != GameStatus.Running || game.armiesPassTheField.Contains(gameObject))
        {
            return;
        }
        if (grid == null)
        {
            grid = FindObjectOfType<GridManager>();
        }
        if (grid == null || transform.position.y < grid.nodePositionArray[0, Constants.GridHeight - 1].y)
        {
            return;
        }
        game.armiesPassTheField.Add(gameObject);
        GameController gameController = grid.GetComponentInChildren<GameController>();
        if (gameController != null)
        {
            gameController.CheckForCrossFieldEnding();
        }
    }

    /// <summary>
    /// Makes fresh speed-change coroutines, since a finished one cannot be started again.
    /// </summary>
    public void AssignEnumarators()
    {
        IEFastenMoveSpeed = ChangeMoveSpeed(FastSpeedFactor);
        IESlowMoveSpeed = ChangeMoveSpeed(1f);
    }

    private IEnumerator ChangeMoveSpeed(float factor)
    {
        float start = unit.moveSpeed;
        float target = unit.firstMoveSpeed * factor;
        for (float t = 0f; t < SpeedChangeTime; t += Time.deltaTime)
        {
            unit.moveSpeed = start + (target - start) * (t / SpeedChangeTime);
            yield return null;
        }
        unit.moveSpeed = target;
    }

    public void Run()
    {
        if (unit.state == UnitState.Death || unit.state == UnitState.Sliding)
        {
            return;
        }
        attackTarget = null;
        walkTarget = null;
        unit.state = UnitState.Running;
        animationService.ChangeDirection(animator, unit);
    }

    public void WalkAfterInput()
    {
        WalkAfterInput(0);
    }

    public override void WalkAfterInput(int sec)
    {
        if (unit.state == UnitState.Running)
        {
            unit.state = UnitState.Walking_nonInput;
            animationService.ChangeDirection(animator, unit);
        }
    }

    public IEnumerator DelayAfterInput()
    {
        isReadyForTarget = false;
        yield return new WaitForSeconds(InputDelay);
        isReadyForTarget = true;
    }

    /// <summary>
    /// A healer's targets: the friends around it, healed every attackSpeed seconds.
    /// </summary>
    public void FindMultipleAttackTarget()
    {
        multipleTargetList = new List<GameObject>();
        foreach (GameObject friend in game.armies)
        {
            if (friend != null && friend != gameObject && Vector2.Distance(transform.position, friend.transform.position) <= unit.attackRange)
            {
                multipleTargetList.Add(friend);
            }
        }
        if (IEHeal == null && multipleTargetList.Count > 0)
        {
            IEHeal = Heal();
            StartCoroutine(IEHeal);
        }
    }

    private IEnumerator Heal()
    {
        while (multipleTargetList.Count > 0 && unit.state != UnitState.Death)
        {
            animationService.PlayAnimation(animator, AnimationType.Attack, 1f);
            foreach (GameObject friend in multipleTargetList.ToArray())
            {
                IUnitController controller = friend != null ? friend.GetComponent<IUnitController>() : null;
                if (controller is ArmyController armyController)
                {
                    armyController.GetHeal(unit.attackPoint);
                }
            }
            yield return new WaitForSeconds(unit.attackSpeed);
            multipleTargetList.RemoveAll(f => f == null || Vector2.Distance(transform.position, f.transform.position) > unit.attackRange);
        }
        IEHeal = null;
    }

    /// <summary>
    /// Carried along by a slider trap in its way, faster than a run.
    /// </summary>
    public void Slide(UnitDirection direction)
    {
        attackTarget = null;
        unit.direction = direction;
        unit.state = UnitState.Sliding;
        unit.moveSpeed = unit.firstMoveSpeed * SlideSpeedFactor;
        animationService.ChangeDirection(animator, unit);
    }

    /// <summary>
    /// Stops the chosen coroutines: the attack, the speed-up, the slow-down, the wait after
    /// input (the unit may target again at once), the healing, and any speed change at all (both speed coroutines).
    /// </summary>
    public void StopCoroutines(bool attack, bool fasten, bool slow, bool delayAfterInput, bool heal, bool speedChanges)
    {
        if (attack && IEAttack != null) StopCoroutine(IEAttack);
        if ((fasten || speedChanges) && IEFastenMoveSpeed != null) StopCoroutine(IEFastenMoveSpeed);
        if ((slow || speedChanges) && IESlowMoveSpeed != null) StopCoroutine(IESlowMoveSpeed);
        if (delayAfterInput) isReadyForTarget = true;
        if (heal && IEHeal != null)
        {
            StopCoroutine(IEHeal);
            IEHeal = null;
        }
        isFastened = false;
    }

    protected override void OnDeath()
    {
        if (armySummonItem != null)
        {
            armySummonItem.waitForArmyDeath = false;
            if (armySummonItem.type == SummonItemType.Army)
            {
                armySummonItem.Enable();
            }
        }
    }
}
