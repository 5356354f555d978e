// The start: does Unity's and xLua's part for the project's scripts, then runs its arguments in
// order: init, start, win, lose, end, or the path of a Lua file.
using System;
using System.IO;
using System.Linq;
using XLua;
using XLua.CSObjectWrap;

DemoGM demoGM = DemoGM.Instance;
DemoGame game = demoGM.gameObject.AddComponent<CardGame>();
foreach (string call in new[] { "InitGame", "StartGame", "ChangeState", "Win", "Lose", "EndGame" })
{
    string eventName = "DemoGM." + call;
    demoGM.publicSubscribeSystem.Subscribe(eventName, eventArgs => Console.WriteLine(string.Join(" ", eventArgs.Prepend(eventName))));
}
LuaEnv luaEnv = new LuaEnv();
SendMsgServerWrap.__Register(luaEnv.L);
ShareUtilsWrap.__Register(luaEnv.L);

foreach (string arg in args)
{
    switch (arg)
    {
        case "init": demoGM.InitGame(); break;
        case "start": demoGM.StartGame(); break;
        case "win": game.Win(); break;
        case "lose": game.Lose(); break;
        case "end": demoGM.EndGame(); break;
        default: luaEnv.DoString(File.ReadAllText(arg)); break;
    }
}
