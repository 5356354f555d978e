// Stand-in for xLua, which no registry serves: a Lua 5.4 state from KeraLua, with its libraries,
// its translator and the table CS that the wraps register in.
using System;

namespace XLua
{
    public class LuaEnv
    {
        // Kept: KeraLua closes the state when this is collected.
        private readonly KeraLua.Lua lua = new KeraLua.Lua();

        public IntPtr L => lua.Handle;

        public LuaEnv()
        {
            ObjectTranslatorPool.Instance.Add(L, new ObjectTranslator(lua));
            lua.NewTable();
            lua.SetGlobal("CS");
        }

        public void DoString(string chunk)
        {
            if (lua.DoString(chunk))
            {
                string message = lua.ToString(-1);
                lua.Pop(1);
                throw new Exception(message);
            }
        }
    }
}
