/*
 * Exposes SendMsgServer to Lua. __Register adds no instance members and installs __CreateInstance
 * as the class constructor. When Lua calls that constructor, it builds a new SendMsgServer and
 * pushes it back through the translator bound to the same Lua state.
 */
using System;

using XLua;

using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap

{

    using Utils = XLua.Utils;

    
    public class SendMsgServerWrap 

    {

        

        

        
        
        public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SendMsgServer);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
		{
			
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				
				// Only a stack of exactly one value is accepted. Any other count skips this block
				// and reaches the invalid-arguments error below.
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					SendMsgServer gen_ret = new SendMsgServer();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				// C# exceptions are turned into Lua errors here, so they never cross the native
				// callback boundary.
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to SendMsgServer constructor!");
        }
        
		
        
		
        
        
        
        
    }
}
