/// <summary>
/// Lua scripts get only its constructor, through SendMsgServerWrap.
/// </summary>
public class SendMsgServer {
}
