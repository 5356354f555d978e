/*
 * Tracks the current EGameState for a demo game and forwards each change to the DemoGM set in
 * InitDatas; Win and Lose also pass their arguments on to the manager's matching events.
 */
using UnityEngine;
using DG.Tweening;

/// <summary>
/// 这里最好不要用 IGame
/// </summary>
public abstract class DemoGame : MonoBehaviour, IDemoGame {
    protected EGameState eGameState;
    protected DemoGM demoGM;
    public virtual void Awake()
    {
        ChangeState(EGameState.None);
    }

    #region IDemoGame
    public virtual bool InitDatas(DemoGM demoGM, params object[] args) {
        // Stored before ChangeState, which forwards through it.
        this.demoGM = demoGM;
        ChangeState(EGameState.None);
        return true;
    }
    public virtual bool StartGame(params object[] args) {
        ChangeState(EGameState.Start);
        return true;
    }
    public virtual bool Lose(params object[] args) {
        ChangeState(EGameState.Lose);
        return demoGM.Lose(args);
    }
    public virtual bool Win(params object[] args) {
        ChangeState(EGameState.Win);
        return demoGM.Win(args);
    }
    #endregion

    public virtual void ChangeState(EGameState eGameState) {
        // Repeated requests for the current state are ignored, so nothing is republished.
        if(eGameState != this.eGameState) {
            this.eGameState = eGameState;
            demoGM.ChangeState(eGameState);
        }
    }
}
