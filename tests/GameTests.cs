/*
 * Puts a DemoGM and a counting DemoGame on one GameObject, records each DemoGM event as a line of
 * its name and arguments, and checks calls against that record.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class GameTests
{
    private class CountingGame : DemoGame
    {
        public int starts;

        public override bool StartGame(params object[] args)
        {
            // Counted so the manager test can show StartGame reached the game once.
            starts++;
            return base.StartGame(args);
        }
    }

    private readonly List<string> events = new List<string>();
    private readonly DemoGM demoGM;
    private readonly CountingGame game;

    public GameTests()
    {
        // xUnit builds this class anew for each test, so events and components do not carry over.
        GameObject gameObject = new GameObject("Table");
        demoGM = gameObject.AddComponent<DemoGM>();
        game = gameObject.AddComponent<CountingGame>();
        foreach (string call in new[] { "InitGame", "StartGame", "ChangeState", "Win", "Lose", "EndGame" })
        {
            string eventName = "DemoGM." + call;
            // A record joins the event name and its arguments with spaces, e.g. InitGame(7) gives
            // "DemoGM.InitGame 7".
            demoGM.publicSubscribeSystem.Subscribe(eventName, args => events.Add(string.Join(" ", args.Prepend(eventName))));
        }
    }

    [Fact]
    public void InstanceComesUpWithItsSystem()
    {
        Assert.Equal("DemoGM", DemoGM.Instance.name);
        Assert.NotNull(DemoGM.Instance.publicSubscribeSystem);
    }

    [Fact]
    public void ManagerCallsPublishAndStartTheGameOnce()
    {
        Assert.True(demoGM.InitGame(7));
        Assert.True(demoGM.StartGame());
        Assert.True(demoGM.EndGame());
        // StartGame gives its event, then ChangeState Start; EndGame adds only its own.
        Assert.Equal(new[] { "DemoGM.InitGame 7", "DemoGM.StartGame", "DemoGM.ChangeState Start", "DemoGM.EndGame" }, events);
        Assert.Equal(1, game.starts);
    }

    [Fact]
    public void StateChangesBeforeTheManagerIsToldAndOnlyOnce()
    {
        demoGM.InitGame();
        Assert.True(game.Win());
        Assert.True(game.Lose());
        Assert.True(game.Lose());
        // Each first win or lose gives ChangeState before its event; the repeated Lose gives none.
        Assert.Equal(new[] { "DemoGM.InitGame", "DemoGM.ChangeState Win", "DemoGM.Win", "DemoGM.ChangeState Lose", "DemoGM.Lose", "DemoGM.Lose" }, events);
    }

    [Fact]
    public void DefinesIdsAreDistinct()
    {
        uint[] ids = typeof(Defines).GetFields().Where(f => f.FieldType == typeof(uint)).Select(f => (uint)f.GetValue(null)).ToArray();
        // Any duplicate id makes the distinct count smaller than the field count.
        Assert.Equal(ids.Length, ids.Distinct().Count());
    }
}
