// Stand-in for xLua, which no registry serves: the translator of each Lua state.
using System;
using System.Collections.Generic;

namespace XLua
{
    public class ObjectTranslatorPool
    {
        public static ObjectTranslatorPool Instance { get; } = new ObjectTranslatorPool();

        private readonly Dictionary<IntPtr, ObjectTranslator> translators = new Dictionary<IntPtr, ObjectTranslator>();

        public void Add(IntPtr L, ObjectTranslator translator)
        {
            translators[L] = translator;
        }

        /// <summary>
        /// L may be a coroutine of the state: it shares its main thread's translator.
        /// </summary>
        public ObjectTranslator Find(IntPtr L)
        {
            return translators[KeraLua.Lua.FromIntPtr(L).MainThread.Handle];
        }
    }
}
