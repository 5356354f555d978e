// Stand-in for xLua, which no registry serves: a C# function that Lua calls.
using System;

namespace XLua.LuaDLL
{
    public delegate int lua_CSFunction(IntPtr L);
}
