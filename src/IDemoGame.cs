/// <summary>
/// A game's calls: take its DemoGM and data, start, lose, win.
/// </summary>
public interface IDemoGame {
    bool InitDatas(DemoGM demoGM, params object[] args);
    bool StartGame(params object[] args);
    bool Lose(params object[] args);
    bool Win(params object[] args);
}
