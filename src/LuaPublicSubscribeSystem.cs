/*
 * Keeps handler lists by event name; Publish calls a name's list with the arguments and does
 * nothing for a name nobody subscribed to.
 */
using System;
using System.Collections.Generic;

public class LuaPublicSubscribeSystem {
    private readonly Dictionary<string, List<Action<object[]>>> handlers = new Dictionary<string, List<Action<object[]>>>();

    public void Subscribe(string eventName, Action<object[]> handler) {
        if(!handlers.TryGetValue(eventName, out var list)) {
            handlers[eventName] = list = new List<Action<object[]>>();
        }
        // A handler subscribed twice runs twice on each publish.
        list.Add(handler);
    }
    /// <summary>
    /// Hands args to each handler of eventName, in the order they subscribed.
    /// </summary>
    public void Publish(string eventName, params object[] args) {
        if(handlers.TryGetValue(eventName, out var list)) {
            foreach(var handler in list) {
                handler(args);
            }
        }
    }
}
