// Stand-in for xLua, which no registry serves: hands C# objects and functions to Lua, on KeraLua.
using System;
using System.Collections.Generic;
using KeraLua;

namespace XLua
{
    public class ObjectTranslator
    {
        internal const string ErrorMarker = "xlua.error";
        private const string ErrorRaiser = "xlua.raise";

        // Each object pushed, by the address of its userdata.
        private readonly Dictionary<IntPtr, object> objects = new Dictionary<IntPtr, object>();
        // Lua holds only pointers to these, so they are kept here.
        private readonly List<LuaFunction> functions = new List<LuaFunction>();

        public ObjectTranslator(KeraLua.Lua lua)
        {
            lua.NewTable();
            lua.PushCopy(-1);
            lua.SetField((int)LuaRegistry.Index, ErrorMarker);
            lua.LoadString("local failed = ... return function(f) return function(...) " +
                "local r = table.pack(f(...)) if r[1] == failed then error(r[2], 0) end return table.unpack(r, 1, r.n) end end");
            lua.Insert(-2);
            lua.Call(1, 1);
            lua.SetField((int)LuaRegistry.Index, ErrorRaiser);
        }

        /// <summary>
        /// Pushes f inside a Lua closure that raises the error that LuaDLL.Lua.luaL_error returns.
        /// </summary>
        internal void PushFunction(KeraLua.Lua lua, LuaDLL.lua_CSFunction f)
        {
            LuaFunction function = new LuaFunction(f);
            functions.Add(function);
            lua.GetField(LuaRegistry.Index, ErrorRaiser);
            lua.PushCFunction(function);
            lua.Call(1, 1);
        }

        public void Push(IntPtr L, object o)
        {
            KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(L);
            objects[lua.NewUserData(1)] = o;
            lua.SetMetaTable(o.GetType().FullName);
        }

        public object FastGetCSObj(IntPtr L, int index)
        {
            objects.TryGetValue(KeraLua.Lua.FromIntPtr(L).ToUserData(index), out object o);
            return o;
        }

        public void Get<T>(IntPtr L, int index, out T v)
        {
            v = (T)Enum.ToObject(typeof(T), KeraLua.Lua.FromIntPtr(L).ToInteger(index));
        }
    }
}
