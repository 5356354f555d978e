/// <summary>
/// The four states of a game; None, value zero, is the default.
/// </summary>
public enum EGameState {
    None,
    Start,
    Win,
    Lose,
}
