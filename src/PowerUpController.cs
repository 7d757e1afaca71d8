using System.Collections;
using UnityEngine;

/// <summary>
/// On the battle's Controllers object: uses the power-up chosen in the summon bar. An instant one
/// acts at once; a dragged one is aimed with the finger through the InputManager and strikes where
/// it is released; a summoned one comes from its summon icon on a bridge.
/// </summary>
public class PowerUpController : MonoBehaviour
{
    private const float ExtraSeconds = 10f;

    public PowerUp powerUp;
    public bool isPowerUpReady = true;
    public TutorialObjective3 tObjective;
    private Game game;
    private UserService userService;

    void Awake()
    {
        game = Singleton<Game>.Instance;
        userService = Singleton<UserService>.Instance;
    }

    public IEnumerator UsePowerUp(PowerUp powerUp)
    {
        this.powerUp = powerUp;
        isPowerUpReady = false;
        switch (powerUp.useType)
        {
            case PowerUpUseType.Instant:
                UseInstant();
                ReducePowerUpCount();
                isPowerUpReady = true;
                break;
            case PowerUpUseType.Dragg:
                GetComponent<InputManager>().InitializePowerUp(this);
                yield return new WaitUntil(() => !GetComponent<InputManager>().isDragOn);
                isPowerUpReady = true;
                break;
            default:
                isPowerUpReady = true;
                break;
        }
    }

    private void UseInstant()
    {
        if (powerUp.type == PowerUpType.Plus10Seconds)
        {
            Singleton<CountdownService>.Instance.secondsLeft += ExtraSeconds;
        }
        else
        {
            foreach (GameObject army in game.armies.ToArray())
            {
                var armyController = army != null ? army.GetComponent<ArmyController>() : null;
                if (armyController != null)
                {
                    armyController.GetHeal(powerUp.attackPoint);
                }
            }
        }
    }

    /// <summary>
    /// Strikes the enemies within the power-up's range of where it was dropped; a healing one heals
    /// the armies there instead, and a freezing one stops the enemies there for a while. During the
    /// level-5 tutorial the strike moves it to its next bubble.
    /// </summary>
    public void DragAttack(Vector3 position, GameObject hitTemplate)
    {
        if (powerUp.type == PowerUpType.AreaHeal)
        {
            foreach (Collider2D collider in Singleton<GameService>.Instance.CollidersInRange(powerUp.attackRange, position, Constants.allAlliesUnitMask))
            {
                var armyController = collider.GetComponentInParent<ArmyController>();
                if (armyController != null)
                {
                    armyController.GetHeal(powerUp.attackPoint);
                }
            }
        }
        else if (powerUp.type == PowerUpType.Freeze)
        {
            foreach (Collider2D collider in Singleton<GameService>.Instance.CollidersInRange(powerUp.attackRange, position, Constants.allEnemiesLayerMask))
            {
                var enemyController = collider.GetComponentInParent<EnemyController>();
                if (enemyController != null && enemyController.enemy.state != UnitState.Death && enemyController.enemy.state != UnitState.Stunned)
                {
                    enemyController.StartCoroutine(Freeze(enemyController));
                }
            }
        }
        else
        {
            Singleton<GameService>.Instance.AreaDamage(position, powerUp.attackRange, powerUp.attackPoint, Constants.allEnemiesLayerMask);
        }
        // The strike's button recharges over the power-up's casting time, as an instant one's does.
        StartCoroutine(GetComponent<GameController>().gamePanel.PowerUpScale());
        if (tObjective)
        {
            tObjective.CheckTutorialStatus();
        }
    }

    /// <summary>
    /// A frozen enemy stands still and strikes nothing for the power-up's duration, then goes on.
    /// </summary>
    private IEnumerator Freeze(EnemyController enemyController)
    {
        enemyController.enemy.state = UnitState.Stunned;
        enemyController.attackTarget = null;
        enemyController.isReturningToGuardPost = false;
        yield return new WaitForSeconds(powerUp.duration);
        if (enemyController.enemy.state == UnitState.Stunned)
        {
            enemyController.Idle();
        }
    }

    public void ReducePowerUpCount()
    {
        UserPowerUp userPowerUp = userService.getUserPowerUp(powerUp.type);
        if (userPowerUp != null && userPowerUp.count > 0)
        {
            userPowerUp.count--;
            userService.Save(userService.user);
        }
    }
}
