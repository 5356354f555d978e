/// <summary>
/// One call that sets a game up, with any arguments.
/// </summary>
public interface IGame {
    bool InitGame(params object[] args);
}
