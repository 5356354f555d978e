/// <summary>
/// The game that DemoGM drives; DemoGame holds all it does.
/// </summary>
public class CardGame : DemoGame {
}
