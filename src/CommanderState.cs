/// <summary>
/// A commander's mood, held in Commander.state; its names repeat AnimationType's in order.
/// </summary>
public enum CommanderState
{
    Idle,
    Attack,
    Charge,
    Angry,
    Happy,
    Laugh,
    Sad
}
