/// <summary>
/// Each name is an Animator trigger and state name of the units, the commander and the boss.
/// </summary>
public enum AnimationType
{
    Idle,
    Attack,
    Charge,
    Angry,
    Happy,
    Laugh,
    Sad
}
