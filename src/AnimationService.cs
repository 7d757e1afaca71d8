/*
 * Drives Animator controllers by parameter name: triggers named after AnimationType values, a
 * SpeedMultiplier float, and x/y floats that encode eight facings with components of -1, 0 or 1.
 * PlayAnimation and ChangeAnimSpeed check that a parameter exists before setting it, so
 * controllers without it are skipped silently. The ChangeDirection overload taking a unit acts
 * only for listed states and unit types. The overload taking a direction applies with no such
 * filter.
 */
using UnityEngine;

public class AnimationService : Singleton<AnimationService>
{
    /// <summary>
    /// Records the last speed passed to PlayAnimation; ChangeAnimSpeed does not update it.
    /// </summary>
    public float animationSpeed;
    
    public void PlayAnimation(Animator animator, AnimationType animationType, float Speed = 1f)
    {
        animationSpeed = Speed;
        
        if (animator != null)
        {

            // The trigger name is the enum value's name, so controller triggers must be spelled
            // exactly like it.
            if (HasAnimationParam(animator, animationType.ToString()))
            {
                animator.SetTrigger(animationType.ToString());
            }

            if (HasAnimationParam(animator, "SpeedMultiplier"))
            {
                animator.SetFloat("SpeedMultiplier", Speed);
            }
            
        }
    }

    public void ChangeAnimSpeed(Animator animator, float speed)
    {
        if (animator != null)
        {
            if (HasAnimationParam(animator, "SpeedMultiplier"))
            {
                animator.SetFloat("SpeedMultiplier", speed);
            }
        }
    }

    /// <summary>
    /// Scans all parameters linearly on each call, matching names exactly and case-sensitively.
    /// </summary>
    bool HasAnimationParam(Animator animator, string parameter)
    {
        if (animator == null)
            return false;

        foreach (AnimatorControllerParameter param in animator.parameters)
        {
            if (param.name == parameter)
                return true;
        }
        return false;
    }
    
    public float GetAnimationTime(Animator animator)
    {
        float time = 0;

        if (animator != null)
        {
            // Length of the current state on layer 0; returns 0 when the animator is null.
            time = animator.GetCurrentAnimatorStateInfo(0).length;
        }

        return time;
    }

    public bool IsPlaying(Animator animator, AnimationType animationType)
    {
        if (animator != null)
        {
            // Matches the layer-0 state name against the enum name, so states must be named after
            // AnimationType values.
            if (animator.GetCurrentAnimatorStateInfo(0).IsName("" + animationType))
            {
                return true;
            }
        }

        return false;
    }

    public void ChangeDirection(Animator animator, IUnit unit)
    {
        if (animator != null)
        {
            // In any other state x and y are left unchanged, so the animator keeps its previous
            // facing.
            if (unit.state == UnitState.Idle || unit.state == UnitState.Attacking || unit.state == UnitState.Sliding || unit.state == UnitState.Running
                || unit.state == UnitState.Returning || unit.state == UnitState.Walking_nonInput)
            {
                // Unit types outside these four are likewise left untouched.
                if (unit.unitType == UnitType.Army || unit.unitType == UnitType.Enemy || unit.unitType == UnitType.EnemyBuilding || unit.unitType == UnitType.EnemyTrap)
                { 
                    if (unit.direction == UnitDirection.Up)
                    {
                        animator.SetFloat("x", 0);
                        animator.SetFloat("y", 1);
                 
                    }
                    else if (unit.direction == UnitDirection.Right)
                    {
                        animator.SetFloat("x", 1);
                        animator.SetFloat("y", 0);
                  
                    }
                    else if (unit.direction == UnitDirection.Down)
                    {
                        animator.SetFloat("x", 0);
                        animator.SetFloat("y", -1);
                 
                    }
                    else if (unit.direction == UnitDirection.Left)
                    {
                        animator.SetFloat("x", -1);
                        animator.SetFloat("y", 0);
                   
                    }
                    else if (unit.direction == UnitDirection.UpRight)
                    {
                        // Diagonals use unnormalised vectors, e.g. UpRight sets x=1 and y=1.
                        animator.SetFloat("x", 1);
                        animator.SetFloat("y", 1);
                    }
                    else if (unit.direction == UnitDirection.UpLeft)
                    {
                        animator.SetFloat("x", -1);
                        animator.SetFloat("y", 1);
                    }
                    else if (unit.direction == UnitDirection.DownRight)
                    {
                        animator.SetFloat("x", 1);
                        animator.SetFloat("y", -1);
                    }
                    else if (unit.direction == UnitDirection.DownLeft)
                    {
                        animator.SetFloat("x", -1);
                        animator.SetFloat("y", -1);
                    }
                }
            }

            
        }
    }

    /// <summary>
    /// A direction outside the eight listed values leaves x and y unchanged.
    /// </summary>
    public void ChangeDirection(Animator animator, UnitDirection dir)
    {
        if (dir == UnitDirection.Up)
        {
            animator.SetFloat("x", 0);
            animator.SetFloat("y", 1);
        }
        else if (dir == UnitDirection.Right)
        {
            animator.SetFloat("x", 1);
            animator.SetFloat("y", 0);
        }
        else if (dir == UnitDirection.Down)
        {
            animator.SetFloat("x", 0);
            animator.SetFloat("y", -1);
        }

        else if (dir == UnitDirection.Left)
        {
            animator.SetFloat("x", -1);
            animator.SetFloat("y", 0);
        }
        else if (dir == UnitDirection.UpRight)
        {
            animator.SetFloat("x", 1);
            animator.SetFloat("y", 1);
        }
        else if (dir == UnitDirection.UpLeft)
        {
            animator.SetFloat("x", -1);
            animator.SetFloat("y", 1);
        }
        else if (dir == UnitDirection.DownRight)
        {
            animator.SetFloat("x", 1);
            animator.SetFloat("y", -1);
        }
        else if (dir == UnitDirection.DownLeft)
        {
            animator.SetFloat("x", -1);
            animator.SetFloat("y", -1);
        }
    }
}
