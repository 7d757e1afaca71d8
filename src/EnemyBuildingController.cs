/*
 * Runs a stationary goblin building whose behaviour depends on enemyBuilding.type. Flame and air
 * throwers repeat an area attack on the army units inside their trigger. Mortars start a ranged
 * attack loop after a random delay. The rock base starts a line attack when an army enters its
 * trigger. Trigger callbacks fill areaDmgList and multipleTargetList, which the attack coroutines
 * and Update then read. Collision callbacks halt army and enemy units pressing against the
 * building, and damage or healing to the building is mirrored into the shared
 * game.remainingHitPoint.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class EnemyBuildingController : GenericUnitController<EnemyBuilding>
{
    public EnemyBuilding enemyBuilding;
    public LevelEnemyBuilding levelEnemyBuilding;
    public Sprite mortarIndicator;


    private ParticleSystem pSystem;

    public GameObject mainBStars;

    public WayPointDirection wayPointDirection;

    /// <summary>
    /// Army units inside the trigger of a flame or air thrower. Trigger enter adds them, trigger
    /// exit removes them, and every tick of AreaAttack reads them.
    /// </summary>
    public List<IUnitController> areaDmgList = new List<IUnitController>();
    private List<GameObject> lineAttackList = new List<GameObject>();

    private bool isObstacle;

    /// <summary>
    /// The collider last reported by OnCollisionEnter2D or OnCollisionStay2D.
    /// </summary>
    private Collider2D tempCollider;

    private float checkTimer;

    private float velocity;
    protected Vector3 previous;
    /// <summary>
    /// The collider of the army that OnCollisionStay2D last halted. OnCollisionExit2D releases a
    /// contact stop only when the leaving collider is this one.
    /// </summary>
    private Collider2D tempCheckCollider;

    public override void Start()
    {

        // unit must hold this building's data before base.Start runs, so the base setup works on
        // it.
        unit = enemyBuilding;

        base.Start();

        if (enemyBuilding.type == EnemyBuildingType.GoblinFlameThrower || enemyBuilding.type == EnemyBuildingType.GoblinAirThrower)
        {
            // AreaAttack starts a new copy of itself at its end, so starting it once here keeps it
            // cycling.
            StartCoroutine(AreaAttack());
        }
        else if (enemyBuilding.type == EnemyBuildingType.GoblinMortar || enemyBuilding.type == EnemyBuildingType.GoblinMultiMortar)
        {
            StartCoroutine(StartMortarWithDelay());
            // Mortars and the rock base take their configured facing at start. Throwers set theirs
            // in Summon.
            animationService.ChangeDirection(animator, enemyBuilding.direction);
        }
        else if (enemyBuilding.type == EnemyBuildingType.GoblinRockBase)
        {
            animationService.ChangeDirection(animator, enemyBuilding.direction);
        }
        else if (enemyBuilding.type == EnemyBuildingType.GoblinObstacle)
        {
            isObstacle = true;
        }
    }

    public override void Summon()
    {

        base.Summon();



        if (enemyBuilding.type == EnemyBuildingType.GoblinFlameThrower || enemyBuilding.type == EnemyBuildingType.GoblinRockBase || enemyBuilding.type == EnemyBuildingType.GoblinAirThrower)
        {
            // The child is rotated for throwers and the rock base, then the canvas is reset to
            // zero rotation so its UI is not turned with it.
            RotateChild();
            canvasController.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
        }

        if (enemyBuilding.type == EnemyBuildingType.GoblinFlameThrower || enemyBuilding.type == EnemyBuildingType.GoblinAirThrower)
        {
            animationService.ChangeDirection(animator, enemyBuilding.direction);

            // Only the first child particle system is moved, to the side the building faces. The
            // air thrower uses 0.5 on one axis. The flame thrower sits further out (1.25 up, 0.75
            // sideways or down) and is raised 0.25 when facing left or right.
            var particles = GetComponentsInChildren<ParticleSystem>();
            if (particles != null)
            {
                switch (enemyBuilding.direction)
                {
                    case UnitDirection.Up:
                        particles[0].transform.localPosition = enemyBuilding.type == EnemyBuildingType.GoblinAirThrower ? new Vector2(0f, 0.5f) : new Vector2(0f, 1.25f);
                        break;
                    case UnitDirection.Left:
                        particles[0].transform.localPosition = enemyBuilding.type == EnemyBuildingType.GoblinAirThrower ? new Vector2(-0.5f, 0f) : new Vector2(-0.75f, 0.25f);
                        break;
                    case UnitDirection.Right:
                        particles[0].transform.localPosition = enemyBuilding.type == EnemyBuildingType.GoblinAirThrower ? new Vector2(0.5f, 0f) : new Vector2(0.75f, 0.25f);
                        break;
                    case UnitDirection.Down:
                        particles[0].transform.localPosition = enemyBuilding.type == EnemyBuildingType.GoblinAirThrower ? new Vector2(0f, -0.5f) : new Vector2(0f, -0.75f);
                        break;
                }

            }
        }
    }

    /// <summary>
    /// Only Army units are tracked. Throwers collect them for area damage, and the rock base
    /// records each object once in multipleTargetList and prepares a line attack.
    /// </summary>
    public override void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.GetComponent<IUnitController>() != null)
        {
            var unitController = other.GetComponent<IUnitController>();

            if (unitController.unit != null && unitController.unit.unitType == UnitType.Army)
            {
                if (enemyBuilding.type == EnemyBuildingType.GoblinFlameThrower || enemyBuilding.type == EnemyBuildingType.GoblinAirThrower)
                {
                    areaDmgList.Add(other.gameObject.GetComponent<IUnitController>());

                }
                else if (enemyBuilding.type == EnemyBuildingType.GoblinRockBase)
                {
                    if (!multipleTargetList.Contains(other.gameObject))
                    {
                        multipleTargetList.Add(other.gameObject);

                        // IEAttack is replaced even when isLineAttackingReady is false. Update can
                        // then start the stored coroutine later, once an attack target exists.
                        IEAttack = LineAttack();
                        if (isLineAttackingReady)
                        {
                            StartCoroutine(IEAttack);
                        }
                    }
                }
            }
        }

        // Base trigger handling runs after the building's own handling, for every collider.
        base.OnTriggerEnter2D(other);
    }


    /// <summary>
    /// Exit does not check unitType. It removes any unit controller from the list of this
    /// building's type, and List.Remove simply returns false when the item is absent.
    /// </summary>
    public override void OnTriggerExit2D(Collider2D other)
    {
        if (other.gameObject.GetComponent<IUnitController>() != null)
        {
            if (enemyBuilding.type == EnemyBuildingType.GoblinFlameThrower || enemyBuilding.type == EnemyBuildingType.GoblinAirThrower)
            {

                areaDmgList.Contains(other.gameObject.GetComponent<IUnitController>());

                areaDmgList.Remove(other.gameObject.GetComponent<IUnitController>());
            }
            else if (enemyBuilding.type == EnemyBuildingType.GoblinRockBase)
            {
                if (multipleTargetList.Contains(other.gameObject))
                    multipleTargetList.Remove(other.gameObject);
            }
        }

        base.OnTriggerExit2D(other);
    }

    /// <summary>
    /// Spawns enemyPrefab at each summon point in order, waiting summonInterval after each spawn,
    /// the last one included.
    /// </summary>
    public IEnumerator SummonEnemy()
    {
        foreach (var enemyPoint in levelEnemyBuilding.summonPoints)
        {

            var enemyObject = Instantiate(enemyPrefab, enemyPoint.transform.position, Quaternion.identity);

            yield return new WaitForSeconds(levelEnemyBuilding.summonInterval);
        }
    }


    public override void OnCollisionEnter2D(Collision2D other)
    {
        if (other.gameObject.GetComponent<IUnitController>() != null)
        {
            tempCollider = other.collider;
        }
        base.OnCollisionEnter2D(other);
    }

    /// <summary>
    /// The first block halts an army on layer 8 that is in front of a building on layer 21 or 23
    /// and has no attack target. Melee and ranged armies are treated the same way. The second block
    /// applies only to buildings other than obstacles, fence sides and gates, and looks at Enemy
    /// units on layer 10.
    /// </summary>
    public override void OnCollisionStay2D(Collision2D coll)
    {
        tempCollider = coll.collider;

        if (coll.gameObject.GetComponent<IUnitController>() != null)
        {
            var unitController = coll.collider.gameObject.GetComponent<IUnitController>();
            if (unitController.unit != null)
            {

                var isFront = true;

                if (unitController.unit.unitType == UnitType.Army && unitController.gameObject.layer == 8)
                {
                    if (gameObject.layer == 21 || gameObject.layer == 23)
                    {
                        if (Extentions.IsAbsoluteFront(isFront, unitController.gameObject.transform.position, coll.contacts[0].point, unitController.unit.direction))
                        {
                            var armyController = unitController as ArmyController;
                            if (armyController.army.attackType != UnitAttackType.Ranged && armyController.attackTarget == null)
                            {
                                // isContactStop is set on the army, and its collider is remembered
                                // so that OnCollisionExit2D clears the flag only for this same
                                // army.
                                unitController.gameObject.GetComponent<GenericUnitController<Army>>().isContactStop = true;
                                tempCheckCollider = coll.collider;
                                unitController.Idle();
                            }
                            else if (armyController.army.attackType == UnitAttackType.Ranged && armyController.attackTarget == null)
                            {
                                unitController.gameObject.GetComponent<GenericUnitController<Army>>().isContactStop = true;
                                tempCheckCollider = coll.collider;
                                unitController.Idle();
                            }
                        }
                    }

                }
            }
        }

        if (enemyBuilding.type != EnemyBuildingType.GoblinObstacle && enemyBuilding.type != EnemyBuildingType.GoblinFenceSide
            && enemyBuilding.type != EnemyBuildingType.GoblinFenceGate && coll.gameObject.GetComponent<IUnitController>() != null)
        {
            var unitController = coll.collider.gameObject.GetComponent<IUnitController>();
            if (unitController.unit != null)
            {
                if (unitController.unit.unitType == UnitType.Enemy && unitController.gameObject.layer == 10)
                {
                    var f = 0f;
                    f += Time.deltaTime;
                    Debug.Log(unitController.unit.state);
                    // Enemies that are running, attacking, idle, sliding or in Walking_nonInput
                    // are left alone here.
                    if (unitController.unit.state != UnitState.Running && unitController.unit.state != UnitState.Attacking && unitController.unit.state != UnitState.Idle && unitController.unit.state != UnitState.Sliding && unitController.unit.state != UnitState.Walking_nonInput)
                    {
                        var enemyController = unitController as EnemyController;
                        if (enemyController.attackTarget == null && enemyController.walkTarget == null && f > 1f)
                            enemyController.Idle();
                    }
                }
            }
        }

        base.OnCollisionStay2D(coll);
    }

    /// <summary>
    /// The front check uses the building's position in place of a contact point. The flag is
    /// cleared only when the army is already Attacking.
    /// </summary>
    public override void OnCollisionExit2D(Collision2D other)
    {
        if (other.gameObject.GetComponent<IUnitController>() != null)
        {
            var unitController = other.collider.gameObject.GetComponent<IUnitController>();
            if (unitController.unit != null && unitController.unit.unitType == UnitType.Army && unitController.gameObject.layer == 8)
            {
                var isFront = true;


                if (other.collider == tempCheckCollider && Extentions.IsAbsoluteFront(isFront, unitController.gameObject.transform.position, gameObject.transform.position, unitController.unit.direction))
                {
                    Debug.Log("oncolliderexit seysi1");
                    if (unitController.unit.state == UnitState.Attacking)
                    {
                        Debug.Log("oncolliderexit seysi2");
                        unitController.gameObject.GetComponent<GenericUnitController<Army>>().isContactStop = false;
                    }
                }
            }
        }

        base.OnCollisionExit2D(other);
    }

    /// <summary>
    /// Each cycle runs base.AreaAttack to its end, waits attackSpeedPeak, turns emission on for
    /// every child particle system, runs the active phase for duration, turns emission off, waits
    /// attackSpeed and then starts the next cycle.
    /// </summary>
    public override IEnumerator AreaAttack()
    {
        var particles = GetComponentsInChildren<ParticleSystem>();
        var durationCounter = 0f;
        var isSoundPlayed = false;

        yield return base.AreaAttack();

        yield return new WaitForSeconds(enemyBuilding.attackSpeedPeak);

        if (particles != null)
        {
            foreach (var pSystem in particles)
            {
                pSystem.enableEmission = true;
            }
        }


        if (enemyBuilding.type == EnemyBuildingType.GoblinFlameThrower)
        {
            // The counter moves by period after each hit. For example, with duration 3 and period
            // 1 the list is hit at counters 0, 1 and 2, three times in all.
            while (durationCounter < enemyBuilding.duration)
            {
                // The loop runs over a copy, so areaDmgList can change while damage is dealt
                // without breaking the loop.
                foreach (var item in areaDmgList.ToList())
                {
                    item.GetDamage(enemyBuilding.attackPoint);
                    // The attack sound plays at most once per active phase, and only if at least
                    // one target was hit.
                    if (!isSoundPlayed)
                    {
                        sound.PlayUnitSound(unit, SoundType.Attack);
                        isSoundPlayed = true;
                    }

                }
                yield return new WaitForSeconds(enemyBuilding.period);
                durationCounter += enemyBuilding.period;
            }
        }
        else if (enemyBuilding.type == EnemyBuildingType.GoblinAirThrower)
        {
            // The air thrower acts every frame instead of every period. It pushes each unit that
            // has a Rigidbody2D with force 1.5 in the building's direction, and adds the frame
            // time to the counter.
            while (durationCounter < enemyBuilding.duration)
            {

                foreach (var item in areaDmgList.ToList())
                {
                    if (item.gameObject.GetComponent<Rigidbody2D>())
                    {
                        Singleton<GameService>.Instance.AddPushingForce(item.gameObject.GetComponent<Rigidbody2D>(), 1.5f, enemyBuilding.direction);
                        if (!isSoundPlayed)
                        {
                            sound.PlayUnitSound(unit, SoundType.Attack);
                            isSoundPlayed = true;
                        }
                    }
                }
                yield return null;
                durationCounter += Time.deltaTime;
            }
        }
        if (particles != null)
        {
            foreach (var pSystem in particles)
            {
                pSystem.enableEmission = false;
            }
        }
        // One cycle lasts attackSpeedPeak plus the active phase plus attackSpeed. Each instance
        // starts exactly one successor.
        yield return new WaitForSeconds(enemyBuilding.attackSpeed);
        StartCoroutine(AreaAttack());
    }

    /// <summary>
    /// Without a target, Update looks for one. With a target, the rock base reuses the IEAttack
    /// prepared on trigger enter, while the other types build a fresh Attack coroutine each time.
    /// </summary>
    public override void Update()
    {
        if (attackTarget == null && unit.state != UnitState.Attacking && unit.attackType != UnitAttackType.None)
        {
            FindAttackTarget();
        }

        if (attackTarget != null && unit.state != UnitState.Attacking && unit.attackType != UnitAttackType.None)
        {
            if (enemyBuilding.type == EnemyBuildingType.GoblinRockBase)
            {
                // Until an army has entered the rock base's trigger, IEAttack can be null and no
                // attack starts.
                if (IEAttack != null)
                    StartCoroutine(IEAttack);
            }
            else
            {
                IEAttack = Attack();
                StartCoroutine(IEAttack);
            }
        }

        base.Update();
    }




    /// <summary>
    /// Obstacles and fence sides take no damage and return 0, but fence gates do take damage. The
    /// damage dealt is subtracted from game.remainingHitPoint.
    /// </summary>
    public override float GetDamage(int damage)
    {
        if (enemyBuilding.type != EnemyBuildingType.GoblinObstacle && enemyBuilding.type != EnemyBuildingType.GoblinFenceSide)
        {
            var calDamage = base.GetDamage(damage);
            game.remainingHitPoint -= calDamage;
            return calDamage;
        }
        else
        {
            return 0f;
        }
    }

    /// <summary>
    /// Healing applies to every building type and is added back to game.remainingHitPoint.
    /// </summary>
    public override float GetHeal(int heal)
    {
        var val = base.GetHeal(heal);
        game.remainingHitPoint += val;
        return val;
    }

    /// <summary>
    /// Main buildings switch on their stars object before the base decides the canvas result.
    /// </summary>
    public override void DecideCanvasResult()
    {
        if (enemyBuilding.isMainBuilding)
        {
            mainBStars.SetActive(true);
        }
        base.DecideCanvasResult();
    }

    private IEnumerator StartMortarWithDelay()
    {
        // The start is delayed by 0 to 1 seconds, so mortars that start in the same frame do not
        // begin firing together.
        yield return new WaitForSeconds(UnityEngine.Random.Range(0f, 1f));
        if (enemyBuilding.type == EnemyBuildingType.GoblinMortar)
        {
            StartCoroutine(RandomRangedAttack());
        }
        else if (enemyBuilding.type == EnemyBuildingType.GoblinMultiMortar)
        {
            StartCoroutine(MultiRandomAttack());
        }
    }
}
