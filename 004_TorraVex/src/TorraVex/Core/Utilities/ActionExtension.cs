/*
 * Extension methods that call an Action delegate with zero to three arguments only when it is
 * non-null. This lets callers pass a null completion callback without checking it first.
 */
using System;

namespace TorraVex.Core.Utilities
{
    public static class ActionExtension
    {
        public static void SafeInvoke(this Action self)
        {
            if (self != null) self();
        }

        public static void SafeInvoke<T>(this Action<T> self, T arg)
        {
            if (self != null) self(arg);
        }

        public static void SafeInvoke<T1, T2>(this Action<T1, T2> self, T1 arg1, T2 arg2)
        {
            if (self != null) self(arg1, arg2);
        }

        public static void SafeInvoke<T1, T2, T3>(this Action<T1, T2, T3> self, T1 arg1, T2 arg2, T3 arg3)
        {
            if (self != null) self(arg1, arg2, arg3);
        }
    }
}
