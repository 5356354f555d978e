/*
 * Publishes each game lifecycle event, with its arguments, to a Lua-side subscribe channel under a
 * "DemoGM.<event>" topic, and hands game logic to a DemoGame on the same object, which reports
 * state changes, wins and losses back here. Calls must follow Start, then InitGame, then
 * StartGame.
 */
using UnityEngine;

public class DemoGM : SingletonMono<DemoGM>, IDemoGameGM, IGame {
    private DemoGame curGame;
    // make code in lua
    public LuaPublicSubscribeSystem publicSubscribeSystem;
    private object startGameFun;

    private void Start()
    {
        publicSubscribeSystem = Singleton<AdapterPublicSubscribeSystem>.Instance.Create("Lua") as LuaPublicSubscribeSystem;
        // Registered under this object's name in the shared adapter.
        Singleton<AdapterPublicSubscribeSystem>.Instance.Add(name, publicSubscribeSystem, "Lua");
    }
    private void OnEnable()
    {
    }

    #region IDemoGameGM
    public bool StartGame(params object[] args) {
        publicSubscribeSystem.Publish("DemoGM.StartGame", args);
        return curGame.StartGame(args);
    }
    public bool Win(params object[] args) {
        publicSubscribeSystem.Publish("DemoGM.Win", args);
        return true;
    }
    public bool Lose(params object[] args) {
        publicSubscribeSystem.Publish("DemoGM.Lose", args);
        return true;
    }
    public bool EndGame(params object[] args) {
        publicSubscribeSystem.Publish("DemoGM.EndGame", args);
        return true;
    }
    #endregion

    #region IGame
    public bool InitGame(params object[] args) {
        publicSubscribeSystem.Publish("DemoGM.InitGame", args);
        // Looked up here, so StartGame needs InitGame to have run first.
        curGame = GetComponent<DemoGame>();
        return curGame.InitDatas(this, args);
    }
    #endregion

    public void ChangeState(EGameState eGameState) {
        publicSubscribeSystem.Publish("DemoGM.ChangeState", eGameState);
    }
}
