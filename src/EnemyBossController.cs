/*
 * Drives the Goblin boss. It reads its data and fireball power-up in Awake, plays idle and
 * one-shot animations the same way as the commander, and fires bullets at the target dummy with
 * the most allies nearby. CheckForBossPowerUp fires once per period until the power-up's duration
 * runs out or no armies remain. It then returns to Idle and restarts itself while
 * isShootingPowerUp is true. StartUsingPowerUpWithDelay holds off the first cycle by five seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class EnemyBossController : MonoBehaviour
{
    public  GameObject enemyBossGo;
    public EnemyBoss enemyBoss;

    private EnemyBossService enemyBossService;
    private AnimationService animationService;

    /// <summary>
    /// One Bullet data object serves every shot; each throw overwrites its target and powerUp.
    /// </summary>
    private Bullet bullet;
    private GameObject bulletGO;
    Animator animator;
    public PowerUp pUp;
    public GameObject target2;
    public bool isShootingPowerUp = true;

    void Awake()
    {
        enemyBossService = Singleton<EnemyBossService>.Instance;
        animationService = Singleton<AnimationService>.Instance;

        enemyBoss = enemyBossService.Read(EnemyBossType.Goblin);
        GetPowerUpType();
    }

    void Start()
    {
        
        
        // enemyBossGo comes from the inspector; its Animator is read in Start, after Awake has
        // loaded the boss data.
        animator = enemyBossGo.GetComponent<Animator>();
        Idle();
    }

    void Update()
    {
        
    }

    #region Unit Methods
    public void Idle()
    {
        animationService.PlayAnimation(animator, AnimationType.Idle, 1f);
        enemyBoss.animationType = AnimationType.Idle;
    }
     public void AttackAnim()
    {
        StartCoroutine(PlayAnimation(AnimationType.Attack));
        enemyBoss.animationType = AnimationType.Attack;
    }
    public void Angry()
    {
        StartCoroutine(PlayAnimation(AnimationType.Angry));
        enemyBoss.animationType = AnimationType.Angry;
    }
    public void Charge()
    {
        StartCoroutine(PlayAnimation(AnimationType.Charge));
        enemyBoss.animationType = AnimationType.Charge;
    }
    public void Laugh()
    {
        StartCoroutine(PlayAnimation(AnimationType.Laugh));
        enemyBoss.animationType = AnimationType.Laugh;
    }
    public void Happy()
    {
        StartCoroutine(PlayAnimation(AnimationType.Happy));
        enemyBoss.animationType = AnimationType.Happy;
    }
    public void Sad()
    {
        StartCoroutine(PlayAnimation(AnimationType.Sad));
        enemyBoss.animationType = AnimationType.Sad;
    }
    private IEnumerator PlayAnimation(AnimationType animationType)
    {
        // Plays only from Idle; otherwise the caller still overwrites animationType.
        if (enemyBoss.animationType == AnimationType.Idle)
        {
            animationService.PlayAnimation(animator, animationType, 1f);

            yield return new WaitForEndOfFrame();
            yield return new WaitForSeconds(animationService.GetAnimationTime(animator));
            Idle();
        }
    }
#endregion

  

    #region powerUpComponents
    IEnumerator StartUsingPowerUpWithDelay() {
        yield return new WaitForSeconds(5f);
        StartCoroutine(CheckForBossPowerUp(pUp));
    }

    void GetPowerUpType()
    {
        pUp = Singleton<PowerUpService>.Instance.Read(PowerUpType.GoblinBossFireBall);
        bullet = Singleton<BulletService>.Instance.Read(pUp.bulletType);
        // Every shot starts from this fixed point in world space, not from the boss.
        bullet.startPosition = new Vector2(-5, 10);
    }
    /// <summary>
    /// Example: duration 3 and period 1 fire at counter 0, 1 and 2, which makes three shots, before
    /// returning to Idle. The army count is checked before each shot.
    /// </summary>
    public IEnumerator CheckForBossPowerUp(PowerUp powerUp) {
        float counter = 0;
        while (counter < powerUp.duration) {
            if (Singleton<Game>.Instance.armies.Count < 1)
            {
               break;
            }
           
            UseBossPowerUp(powerUp);
            yield return new WaitForSeconds(powerUp.period);
            counter += powerUp.period;
        }
        Idle();
        yield return null;
        if (isShootingPowerUp)
        {
            // Each cycle starts a fresh coroutine; setting isShootingPowerUp to false stops the
            // cycle after the current one.
            StartCoroutine(CheckForBossPowerUp(pUp));
        }
    }
    public void UseBossPowerUp(PowerUp powerUp)
    {
        AttackAnim();
        ThrowBullet(FindTargetForBossPowerUp().gameObject);
    }
    /// <summary>
    /// Finds "TargetDummies" by name on each call and picks the child with the most allied
    /// colliders within 2 units. A tie keeps the earlier child, and child 0 is used when none has
    /// any allies nearby.
    /// </summary>
    Transform FindTargetForBossPowerUp()
    {
        target2 = GameObject.Find("TargetDummies");
        Transform parent = target2.transform;
        
        int bestTargetIndex = 0;
        int targetCount = 0;
        var childCount = parent.childCount;
        for (int i = 0; i < childCount - 1; i++)
        {
            if (Singleton<GameService>.Instance.CollidersInRange(2f, parent.GetChild(i).position, Constants.allAlliesUnitMask).Length > targetCount)
            {
                // The range query is run again to read the new best count.
                targetCount = Singleton<GameService>.Instance.CollidersInRange(2f, parent.GetChild(i).position, Constants.allAlliesUnitMask).Length;
                bestTargetIndex = i;
            }
            else
            {
                continue;
            }
        
        }

        return parent.GetChild(bestTargetIndex);
    }
    void ThrowBullet(GameObject target) {
            Debug.Log(bullet.type);
        
            // Spawned at bullet.startPosition with a zero-valued Quaternion built by new
            // Quaternion(), not Quaternion.identity.
            bulletGO = Instantiate(bullet.bulletPrefab, bullet.startPosition, new Quaternion());
            BulletController bulletController = bulletGO.GetComponent<BulletController>();
            bulletController.bullet = bullet;
            bullet.target = target;
            bullet.powerUp = pUp;
    }
    IEnumerator ScaleUp(float animationTime) {
       
        // Scales the boss's parent to 1.5 for animationTime seconds, then sets it back to 1.
        enemyBossGo.transform.parent.localScale = new Vector2(1.5f, 1.5f);
        yield return new WaitForSeconds(animationTime);
        enemyBossGo.transform.parent.localScale = new Vector2(1, 1);
    }

    #endregion
}
