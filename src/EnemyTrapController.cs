/*
 * Runs one enemy trap and picks its behaviour from enemyTrap.type. Unity physics callbacks send a
 * player's "FootCollider" trigger to a handler for each trap type: quicksand slow-down, slider
 * push, hole swallow or rocket ram. Other colliders tagged player_unit set off mines. Summon
 * starts the stake's repeating area damage or turns the slider to face its direction. Collisions
 * end the rocket or make enemies aggressive at the final waypoint. Enter handlers change the
 * entering ArmyController's speeds and zone flags, and exit handlers restore them from its first*
 * values.
 */
using System.Collections;
using UnityEngine;

public class EnemyTrapController : GenericUnitController<EnemyTrap>
{
    public EnemyTrap enemyTrap;
    /// <summary>
    /// Cleared when RamAttack starts, so a later foot contact cannot start a second ram; nothing
    /// here sets it back to true.
    /// </summary>
    private bool isRamOK = true;

    public override void Start()
    {
        // Set before base.Start so anything the base start-up does with unit already refers to
        // this trap.
        unit = enemyTrap;

        base.Start();
    }

    public override void Summon()
    {
        base.Summon();

        // The slider turns its animation and child to match its direction, while the stake starts
        // an attack chain that repeats for the life of the object.
        if (enemyTrap.type == EnemyTrapType.GoblinSlider)
        {
            animationService.ChangeDirection(animator, enemyTrap);
            RotateChild();
        }
        else if (enemyTrap.type == EnemyTrapType.GoblinStake)
        {
            StartCoroutine(GoblinStakeAttack());
        }
    }

    public override void OnTriggerEnter2D(Collider2D other)
    {

        // Only the foot collider sets off the typed ground traps. Each handler skips flying units
        // itself. The stake ignores contact because it damages on its own timer.
        if (other.gameObject.name == "FootCollider")
        {
            switch (enemyTrap.type)
            {
                case EnemyTrapType.GoblinStake:
                    break;

                case EnemyTrapType.GoblinQuickSand:
                    GoblinQuickSandEnter(other);
                    break;

                case EnemyTrapType.GoblinToxicArea:
                    GoblinToxicAreaEnter(other);
                    break;

                case EnemyTrapType.GoblinSlider:
                    GoblinSliderEnter(other);
                    break;
                case EnemyTrapType.GoblinHole:
                    StartCoroutine(GoblinHoleEnter(other));
                    break;

                case EnemyTrapType.GoblinRocket:
                    // On the first foot contact by a non-flying unit, the first BoxCollider2D on
                    // this object or its children is destroyed and the rocket rams toward its own
                    // x at height -6.25.
                    if (isRamOK)
                    {
                        if (!other.GetComponentInParent<ArmyController>().unit.isFlying)
                        {
                            var trigger = GetComponentInChildren<BoxCollider2D>();
                            Destroy(trigger);
                            StartCoroutine(RamAttack(new Vector2(transform.position.x, -6.25f)));
                        }

                    }
                    break;

                default:
                    break;
            }
        }

        else if (other.gameObject.tag == "player_unit")
        {
            // Any other collider tagged player_unit goes here, and GoblinMineEnter acts only for
            // the three mine types.
            GoblinMineEnter(other);
        }
        base.OnTriggerEnter2D(other);
    }


    public override void OnCollisionEnter2D(Collision2D other)
    {
        GameObject unitCollision = other.collider.gameObject;
        // A rocket hitting a player unit deals a fixed 150 through RamDmg. Hitting an object whose
        // IUnitController is an EnemyBuildingController makes the rocket self-destruct.
        if (enemyTrap.type == EnemyTrapType.GoblinRocket)
        {
            if (unitCollision.tag == "player_unit")
            {
                if (enemyTrap.type == EnemyTrapType.GoblinRocket)
                {
                    RamDmg(unitCollision, 150);
                }
            }
            else
            {
                Debug.Log("here");
                if (unitCollision.GetComponent<IUnitController>() != null)
                {
                    IUnitController unitController = unitCollision.GetComponent<IUnitController>();
                    if (unitController is EnemyBuildingController)
                    {
                        Debug.Log("here2");
                        SelfDestruckt();

                    }
                }

            }

        }
        else if (enemyTrap.type == EnemyTrapType.GoblinFinalWP)
        {
            // An enemy unit on layer 10 that touches the final waypoint switches its AI to
            // Agressive.
            if (unitCollision.GetComponent<IUnitController>() != null)
            {
                IUnitController unitController = unitCollision.GetComponent<IUnitController>();
                if (unitController.unit != null && unitController.unit.unitType == UnitType.Enemy && unitController.gameObject.layer == 10)
                {
                    EnemyController enemyController = unitController as EnemyController;
                    enemyController.aiType = EnemyAiType1.Agressive;
                }

            }
        }

        base.OnCollisionEnter2D(other);
    }

    public override void OnTriggerExit2D(Collider2D other)
    {

        // Only quicksand and slider undo effects on exit; other trap types change nothing when a
        // unit leaves.
        if (other.gameObject.name == "FootCollider")
        {
            switch (enemyTrap.type)
            {
                case EnemyTrapType.GoblinQuickSand:

                    GoblinQuickSandExit(other);
                    break;

                case EnemyTrapType.GoblinSlider:
                    GoblinSliderExit(other);
                    break;
            }
        }
        base.OnTriggerExit2D(other);
    }

    public override void AfterAttack()
    {
        // A trap with the Suicide attack type starts its death coroutine after each attack, before
        // the base post-attack handling.
        if (enemyTrap.attackType == UnitAttackType.Suicide)
			StartCoroutine(Death());

		base.AfterAttack();
    }

    void GoblinMineEnter(Collider2D other)
    {
        if (enemyTrap.type == EnemyTrapType.GoblinMine || enemyTrap.type == EnemyTrapType.GoblinMine02 || enemyTrap.type == EnemyTrapType.GoblinMine03)
        {
            // The death-state check stops a mine that is already dying from attacking again. The
            // sound name joins "GoblinMine" with the enum name, giving "GoblinMineAttack".
            if (unit.state != UnitState.Death)
            {
                attackTarget = other.gameObject;
                Singleton<SoundService>.Instance.PlaySound("GoblinMine" + SoundType.Attack);
                StartCoroutine(Attack());
            }
        }
    }

    IEnumerator GoblinStakeAttack()
    {
        // Waits attackSpeed seconds, then deals area damage within attackRange around the trap to
        // ground allies, but only while the game is running. It then starts a fresh copy of
        // itself, so the chain keeps going through pauses and simply skips the damage.
        yield return new WaitForSeconds(enemyTrap.attackSpeed);

        if (game.status == GameStatus.Running)
        {
            sound.PlayUnitSound(enemyTrap, SoundType.Attack);
            animationService.PlayAnimation(animator, AnimationType.Attack);

            Singleton<GameService>.Instance.AreaDamage(transform.position, enemyTrap.attackRange,
                enemyTrap.attackPoint, Constants.groundAlliesLayerMask);
        }

        StartCoroutine(GoblinStakeAttack());
    }

    void GoblinToxicAreaEnter(Collider2D other)
    {
        // For a non-flying unit this method only plays the attack sound.
        ArmyController army = other.gameObject.transform.parent.gameObject.GetComponent<ArmyController>();
        if (!army.unit.isFlying)
        {
            sound.PlayUnitSound(enemyTrap, SoundType.Attack);
        }
    }

    void GoblinQuickSandEnter(Collider2D other)
    {
        // New speeds come from the baseline first* values, not the current ones, so entering twice
        // does not stack. For example, firstMoveSpeed 2 becomes 1 and firstAttackSpeed 1.5 becomes
        // 3. The animation also runs at half speed.
        float moveTempSpeed = 0f;
        float attackTempSpeed = 0f;
        float attackTempSpeedPeak = 0f;

        ArmyController army = other.gameObject.transform.parent.gameObject.GetComponent<ArmyController>();
        if (!army.unit.isFlying)
        {
            sound.PlayUnitSound(enemyTrap, SoundType.Attack);

            army.isInSpeedChangingZone = true;

            // Stops the army coroutines chosen by these flags before its speeds are rewritten,
            // then Walk restarts movement at the new speed.
            army.StopCoroutines(false, false, false, false, false, true);

            moveTempSpeed = army.unit.firstMoveSpeed / 2;
            army.unit.moveSpeed = moveTempSpeed;

            attackTempSpeed = army.army.firstAttackSpeed * 2;
            attackTempSpeedPeak = army.army.firstAttackSpeedPeak * 2;
            army.army.attackSpeedPeak = attackTempSpeedPeak;
            army.unit.attackSpeed = attackTempSpeed;

            animationService.ChangeAnimSpeed(army.animator, 0.5f);

            army.Walk();
        }
    }

    void GoblinQuickSandExit(Collider2D other)
    {
        // Restores the values regardless of whether the unit flies, resets animation speed to 1,
        // clears the zone flag and restarts walking.
        ArmyController army = other.gameObject.transform.parent.gameObject.GetComponent<ArmyController>();

        army.unit.moveSpeed = army.unit.firstMoveSpeed;
        army.unit.attackSpeed = army.unit.firstAttackSpeed;
        army.unit.attackSpeedPeak = army.unit.firstAttackSpeedPeak;
        animationService.ChangeAnimSpeed(army.animator, 1);
        army.isInSpeedChangingZone = false;

        army.Walk();
    }


    void GoblinSliderEnter(Collider2D other)
    {
        GameObject armyBodyGameObj = other.gameObject.transform.parent.gameObject;
        GameObject colliderGameObj = other.gameObject;

        ArmyController army = other.gameObject.transform.parent.gameObject.GetComponent<ArmyController>();

        if (!army.unit.isFlying)
        {
            sound.PlayUnitSound(enemyTrap, SoundType.Attack);

            army.isInSpeedChangingZone = true;
            army.isInControlRestrictionZone = true;

            Transform armyBodyTransform = armyBodyGameObj.transform;
            Vector2 trapPosition = gameObject.transform.position;
            // For a horizontal slider the body is placed so the foot, not the body pivot, sits on
            // the trap's line. For example, trap y -3 with foot localPosition.y -0.5 puts the body
            // at y -2.5.
            float armyBodyDistance = trapPosition.y - colliderGameObj.transform.localPosition.y;

            // A vertical slider only lines the body up with the trap's x and keeps its height.
            if (enemyTrap.direction == UnitDirection.Up || enemyTrap.direction == UnitDirection.Down)
            {
                armyBodyTransform.position = new Vector2(trapPosition.x, armyBodyTransform.position.y);

            }
            else
            if (enemyTrap.direction == UnitDirection.Left || enemyTrap.direction == UnitDirection.Right)
            {
                armyBodyTransform.position = new Vector2(colliderGameObj.transform.position.x, armyBodyDistance);
            }
                    // Both zone flags are set before Slide so the unit's normal speed and control
                    // handling leave it alone until GoblinSliderExit clears them.
                    army.Slide(enemyTrap.direction);
        }
    }

    void GoblinSliderExit(Collider2D other)
    {
        if (enemyTrap.type == EnemyTrapType.GoblinSlider)
        {
            ArmyController army = other.gameObject.transform.parent.gameObject.GetComponent<ArmyController>();

            // Restores only move speed and both zone flags, then resumes walking.
            army.unit.moveSpeed = army.unit.firstMoveSpeed;
            army.isInSpeedChangingZone = false;
            army.isInControlRestrictionZone = false;

            army.Walk();
            Debug.Log("Walk 6");
        }
    }

    IEnumerator GoblinHoleEnter(Collider2D other)
    {
        if (enemyTrap.type == EnemyTrapType.GoblinHole)
        {

            var targetTransform = other.gameObject.transform.parent;
            var targetController = targetTransform.GetComponent<IUnitController>();
            if (!targetController.unit.isFlying)
            {
                // The target stops, then shrinks by one scale unit per second while its "Sprite"
                // child fades to an alpha equal to its x scale. Each frame it is pulled at most
                // 0.1 units toward the hole. From scale 1 the sprite is hidden after about half a
                // second, and the loop ends after about one second.
                targetController.Idle();
                sound.PlayUnitSound(enemyTrap, SoundType.Attack);
                animator.SetTrigger("Play");
                while (targetTransform.localScale.x > 0)
                {
                    var color = targetTransform.Find("Sprite").GetComponent<SpriteRenderer>().color;
                    color.a = targetTransform.localScale.x;
                    targetTransform.Find("Sprite").GetComponent<SpriteRenderer>().color = color;
                    targetTransform.localScale -= new Vector3(1, 1, 1) * Time.deltaTime;
                    targetTransform.position = Vector2.MoveTowards(targetTransform.position, transform.position, 0.1f);
                    if (targetTransform.localScale.x <= 0.5f)
                    {
                        var sprite = targetTransform.Find("Sprite");
                        sprite.gameObject.SetActive(false);
                    }
                    yield return null;
                }
                // Damage equal to the target's current hitPoint finishes the unit once the shrink
                // ends.
                targetController.GetDamage(targetController.unit.hitPoint);

            yield return new WaitForSeconds(0.1f);

        }
        else
            yield return null;
        }
        yield return null;
    }

    public override IEnumerator RamAttack(Vector2 target)
    {
        // Each frame the trap moves down by elapsed time times 0.25, so it speeds up. At t = 1 it
        // moves 0.25 units in that frame. It stops after 2 seconds or when it gets within 2 units
        // of the target.
        isRamOK = false;
        float t = 0;

        while (t < 2f)
        {
            t += Time.deltaTime;
            transform.Translate(Vector2.down * t * .25f);

            if (Vector2.Distance(transform.position, target) < 2f)
            {
                // Radius-1 area damage at the level's attackPoint comes first, and SelfDestruckt
                // then adds its own fixed 500 blast.
                Singleton<GameService>.Instance.AreaDamage(transform.position, 1f,
                    enemyTrap.level.attackPoint, Constants.allAlliesUnitMask, true);
                Debug.Log("AOE DMG");

                SelfDestruckt();

            }

            yield return null;
        }
    }

    void RamDmg(GameObject gmo, int damage)
    {
        Debug.Log("damaging " + gmo);

        // Expects the ArmyController on the collided object itself, not on a parent.
        var armyController = gmo.transform.gameObject.GetComponent<ArmyController>();
        armyController.GetDamage(damage);
    }

    void SelfDestruckt()
    {
        // Deals 500 damage within radius 1 to all allied units, then destroys the trap.
        Singleton<GameService>.Instance.AreaDamage(base.transform.position, 1f,
                                   500, Constants.allAlliesUnitMask, true);
        Debug.Log("self destcucy" + base.gameObject.name);
        Destroy(base.gameObject);
    }

    void MoveToTarget()
    {
        // Moves the trap down at 25 units per second when called once per frame.
        transform.Translate(Vector2.down * Time.deltaTime * 25f);
    }
}
