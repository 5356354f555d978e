// Stand-in for xLua, which no registry serves: the Lua API calls of the wraps, handed on to KeraLua.
using System;

namespace XLua.LuaDLL
{
    public static class Lua
    {
        public static int lua_gettop(IntPtr L)
        {
            return KeraLua.Lua.FromIntPtr(L).GetTop();
        }

        /// <summary>
        /// Returns the error marker and the message as the function's results; the Lua closure that
        /// ObjectTranslator puts around each C# function raises the error from them.
        /// </summary>
        public static int luaL_error(IntPtr L, string message)
        {
            KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(L);
            lua.GetField(KeraLua.LuaRegistry.Index, ObjectTranslator.ErrorMarker);
            lua.PushString(message);
            return 2;
        }
    }
}
