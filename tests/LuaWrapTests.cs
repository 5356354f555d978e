/*
 * Registers both wraps in a fresh Lua state for each test, runs Lua chunks that build and call the
 * wrapped types, and checks console output, results and raised messages.
 */
using System;
using System.IO;
using cn.sharesdk.unity3d;
using XLua;
using XLua.CSObjectWrap;
using Xunit;

public class LuaWrapTests
{
    private readonly LuaEnv luaEnv = new LuaEnv();

    public LuaWrapTests()
    {
        SendMsgServerWrap.__Register(luaEnv.L);
        ShareUtilsWrap.__Register(luaEnv.L);
    }

    [Fact]
    public void ShareUtilsSignsInThroughShareSDK()
    {
        StringWriter output = new StringWriter();
        TextWriter console = Console.Out;
        Console.SetOut(output);
        try
        {
            // PlatformType.QQ goes in as its integer value; the expected output names it QQ.
            luaEnv.DoString($"local s = CS.ShareUtils() s:InitShareSDK({(int)PlatformType.QQ}) s:Authorize() s:CancelAuthorize()");
        }
        finally
        {
            Console.SetOut(console);
        }
        Assert.Equal(new[] { "ShareSDK.Authorize QQ", "ShareSDK.CancelAuthorize QQ" }, output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries));
    }

    [Fact]
    public void SendMsgServerGivesAnObject()
    {
        luaEnv.DoString("assert(type(CS.SendMsgServer()) == 'userdata')");
    }

    [Theory]
    [InlineData("CS.ShareUtils(1)", "invalid arguments to ShareUtils constructor!")]
    [InlineData("CS.SendMsgServer(1)", "invalid arguments to SendMsgServer constructor!")]
    [InlineData("local s = CS.ShareUtils() s.Authorize()", "c# exception:System.NullReferenceException")]
    public void WrongCallsRaiseTheWrapsErrors(string chunk, string message)
    {
        Exception e = Assert.Throws<Exception>(() => luaEnv.DoString(chunk));
        // StartsWith, since the raised message may carry more after the wrap's text.
        Assert.StartsWith(message, e.Message);
    }
}
