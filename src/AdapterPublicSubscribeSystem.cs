using System.Collections.Generic;

/// <summary>
/// Makes the publish-subscribe system of a kind and keeps each one under its name and kind.
/// </summary>
public class AdapterPublicSubscribeSystem {
    private readonly Dictionary<(string, string), object> systems = new Dictionary<(string, string), object>();

    public object Create(string kind) {
        if(kind == "Lua") {
            return new LuaPublicSubscribeSystem();
        }
        return null;
    }
    public void Add(string name, object system, string kind) {
        systems[(name, kind)] = system;
    }
}
