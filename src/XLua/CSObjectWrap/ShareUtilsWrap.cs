/*
 * Exposes ShareUtils to Lua as a constructible class with three instance methods: InitShareSDK,
 * CancelAuthorize and Authorize. __Register first fills the instance side, then the class side;
 * the begin and end calls for each side must stay paired in that order. Each method wrapper reads
 * the ShareUtils instance from Lua stack slot 1 and reads any arguments from the slots after it.
 * It then calls the C# method and reports failures as Lua errors.
 */
using System;

using XLua;

using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap

{

    using Utils = XLua.Utils;

    
    public class ShareUtilsWrap 

    {

        

        

        
        
        public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(ShareUtils);
			// The count of 3 here matches the three RegisterFunc calls below, so adding or
			// removing a method means updating it.
			Utils.BeginObjectRegister(type, L, translator, 0, 3, 0, 0, -1);
			
			
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitShareSDK", _m_InitShareSDK);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CancelAuthorize", _m_CancelAuthorize);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Authorize", _m_Authorize);
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
		{
			
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				
				// As in the constructor check, only a one-value stack creates an instance; any
				// other count falls through to the error return.
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					ShareUtils gen_ret = new ShareUtils();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to ShareUtils constructor!");
        }
        
		
        
		
        
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InitShareSDK(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 is the receiver, which a colon-style call from Lua supplies.
                ShareUtils gen_to_be_invoked = (ShareUtils)translator.FastGetCSObj(L, 1);
                 // Slot 2 is converted to the SDK's PlatformType enum. A conversion failure throws
                 // and is reported through the catch below.
                 cn.sharesdk.unity3d.PlatformType __gen_arg_1;translator.Get(L, 2, out __gen_arg_1);
                
                gen_to_be_invoked.InitShareSDK( __gen_arg_1 );
                
                
                
                // Returning 0 tells Lua that no values were pushed, so the call yields nothing.
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CancelAuthorize(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ShareUtils gen_to_be_invoked = (ShareUtils)translator.FastGetCSObj(L, 1);
                
                // CancelAuthorize takes no arguments, so only the receiver is read.
                gen_to_be_invoked.CancelAuthorize(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Authorize(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ShareUtils gen_to_be_invoked = (ShareUtils)translator.FastGetCSObj(L, 1);
                
                // Authorize follows the same pattern: it reads no arguments and returns no values
                // to Lua.
                gen_to_be_invoked.Authorize(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        
        
        
        
    }
}
