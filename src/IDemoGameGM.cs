/// <summary>
/// The manager's calls that start, win, lose and end a game.
/// </summary>
public interface IDemoGameGM {
    bool StartGame(params object[] args);
    bool Win(params object[] args);
    bool Lose(params object[] args);
    bool EndGame(params object[] args);
}
