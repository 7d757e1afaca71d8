/*
 * Spawns the user's commander prefab under commanderParent, plays its idle and one-shot animations
 * through AnimationService, and can slide it 500 units down and back. Awake reads the commander
 * data from UserService. Start instantiates the prefab and records its up and down positions.
 * Update moves it each frame toward whichever target flag is set. The emotion and attack methods
 * play a clip only while the commander is idle and then return it to Idle once the clip length has
 * passed, using commander.state as shared state.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CommanderController : MonoBehaviour
{
	GameObject commanderGo;

    private UserService userService;
    private CommanderService commanderService;
    private AnimationService animationService;

    private Animator animator;

    /// <summary>
    /// Shared data object from UserService; its state field decides whether PlayAnimation plays
    /// anything.
    /// </summary>
    private Commander commander;

    public GameObject commanderParent;

    bool moveDown = false;
    bool moveUp = false;

    Vector3 upPosition;
    Vector3 downPosition;

    void Awake()
    {
        userService = Singleton<UserService>.Instance;
        animationService = Singleton<AnimationService>.Instance;
        commanderService = Singleton<CommanderService>.Instance;

       

        commander = userService.commander;
    }

    void Start()
    {
        commanderGo = Instantiate(commander.commanderPrefab, commander.position, Quaternion.identity, commanderParent.transform);
        // Instantiate with a parent treats the position as world space, so commander.position is
        // reapplied here as a position relative to the parent.
        commanderGo.transform.localPosition = commander.position;
        animator = commanderGo.GetComponent<Animator>();
        Idle();

        upPosition = commanderGo.transform.localPosition;
        // Both targets are captured after placement; the down position is 500 units below the
        // start in the parent's space.
        downPosition = commanderGo.transform.localPosition + Vector3.down*500;

    }

    void Update()
    {
        if (moveDown)
        {
            if (commanderGo.transform.localPosition != downPosition)
            {
                // Moves at 1000 units per second, so the full 500-unit drop takes about half a
                // second; MoveTowards stops exactly on the target, which ends the move.
                commanderGo.transform.localPosition = Vector2.MoveTowards(commanderGo.transform.localPosition, downPosition, 1000 * Time.deltaTime);
            }
            else
            {
                moveDown = false;
            }
        }

        if (moveUp)
        {
            if (commanderGo.transform.localPosition != upPosition)
            {
                commanderGo.transform.localPosition = Vector2.MoveTowards(commanderGo.transform.localPosition, upPosition, 1000 * Time.deltaTime);
            }
            else
            {
                moveUp = false;
            }
        }

    }
    public void MoveDown()
    {
        // Clearing the opposite flag keeps the two moves from both running at once.
        moveUp = false;
        moveDown = true;
    }

    public void MoveUp()
    {
        moveDown = false;
        moveUp = true;
    }

   #region Unit Methods
    public void Idle()
    {
        animationService.PlayAnimation(animator, AnimationType.Idle,1f);
        commander.state = CommanderState.Idle;
    }
    public void Angry()
    {
        // StartCoroutine runs PlayAnimation up to its first yield straight away, so the idle check
        // sees the old state before this line sets the new one.
        StartCoroutine(PlayAnimation(AnimationType.Angry));
        commander.state = CommanderState.Angry;
    }
    public void Attack()
    {
        StartCoroutine(PlayAnimation(AnimationType.Attack));
        commander.state = CommanderState.Attack;
    }
    public void Charge()
    {
        StartCoroutine(PlayAnimation(AnimationType.Charge));
        commander.state = CommanderState.Charge;
    }
    public void Laugh()
    {
        StartCoroutine(PlayAnimation(AnimationType.Laugh));
        commander.state = CommanderState.Laugh;
    }
    public void Happy()
    {
        StartCoroutine(PlayAnimation(AnimationType.Happy));
        commander.state = CommanderState.Happy;
    }
    public void Sad()
    {
        StartCoroutine(PlayAnimation(AnimationType.Sad));
        commander.state = CommanderState.Sad;
    }
    private IEnumerator PlayAnimation(AnimationType animationType)
    {
        // When the commander is not idle, nothing plays, although the caller still overwrites
        // commander.state.
        if (commander.state == CommanderState.Idle)
        {
            animationService.PlayAnimation(animator, animationType, 1f);

            // Waiting for the frame's end lets the animator start the new clip before its length
            // is read on the next line.
            yield return new WaitForEndOfFrame();
            yield return new WaitForSeconds(animationService.GetAnimationTime(animator));
            Idle();
        }
    }
    #endregion
}
