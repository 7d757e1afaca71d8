/// <summary>
/// Battle and countdown states; Game.status gates unit movement, which runs only while Running.
/// </summary>
public enum GameStatus
{
    Running,
    Paused,
    Finish,
    WaitingForEnd,
    Completed,
    Failed
}

public enum CountdownStatus
{
    WaitingForStart,
    Start,
    Running,
    Paused,
    Stoped,
    Tutorial
}
