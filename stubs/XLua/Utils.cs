// Stand-in for xLua, which no registry serves: builds each wrapped type's metatable and its class
// table CS.<type name>, on KeraLua.
using System;
using KeraLua;

namespace XLua
{
    public static class Utils
    {
        // BeginObjectRegister leaves the type's metatable, then its method table on top.
        public const int METHOD_IDX = -1;

        public static void BeginObjectRegister(Type type, IntPtr L, ObjectTranslator translator, int meta_count, int method_count, int getter_count, int setter_count, int type_id)
        {
            KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(L);
            lua.NewMetaTable(type.FullName);
            lua.CreateTable(0, method_count);
        }

        public static void RegisterFunc(IntPtr L, int idx, string name, LuaDLL.lua_CSFunction func)
        {
            KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(L);
            int table = lua.AbsIndex(idx);
            ObjectTranslatorPool.Instance.Find(L).PushFunction(lua, func);
            lua.SetField(table, name);
        }

        public static void EndObjectRegister(Type type, IntPtr L, ObjectTranslator translator, LuaDLL.lua_CSFunction csIndexer, LuaDLL.lua_CSFunction csNewIndexer, Type base_type, LuaDLL.lua_CSFunction arrayIndexer, LuaDLL.lua_CSFunction arrayNewIndexer)
        {
            KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(L);
            lua.SetField(-2, "__index");
            lua.Pop(1);
        }

        /// <summary>
        /// Leaves the class table on top; calling it runs creator with the table as its first argument.
        /// </summary>
        public static void BeginClassRegister(Type type, IntPtr L, LuaDLL.lua_CSFunction creator, int class_field_count, int static_getter_count, int static_setter_count)
        {
            KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(L);
            lua.CreateTable(0, class_field_count);
            lua.NewTable();
            ObjectTranslatorPool.Instance.Find(L).PushFunction(lua, creator);
            lua.SetField(-2, "__call");
            lua.SetMetaTable(-2);
        }

        public static void EndClassRegister(Type type, IntPtr L, ObjectTranslator translator)
        {
            KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(L);
            lua.GetGlobal("CS");
            lua.Insert(-2);
            lua.SetField(-2, type.Name);
            lua.Pop(1);
        }
    }
}
