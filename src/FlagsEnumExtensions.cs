/*
 * Forwards an enum flag test to a native IL2CPP method, looking up the class and method pointer
 * once in the static constructor and then calling through the runtime on each call.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
namespace SoltaVik.CommandSystem
{
    public static class FlagsEnumExtensions
    {
        private static readonly IntPtr NativeMethodInfoPtr_HasFlag_Public_Static_Boolean_Enum_Enum_0;

        /// <summary>
        /// Runs before HasFlag's first use, so the cached method pointer is set and the native
        /// class is initialized first.
        /// </summary>
        static FlagsEnumExtensions()
        {
            IntPtr nativeClassPtr = IL2CPP.GetIl2CppClass("CommandSystem.dll", "SoltaVik.CommandSystem", "FlagsEnumExtensions");
            IL2CPP.il2cpp_runtime_class_init(nativeClassPtr);
            NativeMethodInfoPtr_HasFlag_Public_Static_Boolean_Enum_Enum_0 = IL2CPP.GetIl2CppMethodByToken(nativeClassPtr, 100663432);
        }

        [CallerCount(9)]
        [CachedScanResults(RefRangeStart = 328511, RefRangeEnd = 328520, XrefRangeStart = 328505, XrefRangeEnd = 328511, MetadataInitTokenRva = 41034148L, MetadataInitFlagRva = 53677246L)]
        public unsafe static bool HasFlag(this Il2CppSystem.Enum variable, Il2CppSystem.Enum value)
        {
            IntPtr* arguments = stackalloc IntPtr[2];
            arguments[0] = IL2CPP.Il2CppObjectBaseToPtrNotNull(variable);
            arguments[1] = IL2CPP.Il2CppObjectBaseToPtrNotNull(value);
            IntPtr exception;
            // The native method is static, so the instance argument is IntPtr.Zero.
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_HasFlag_Public_Static_Boolean_Enum_Enum_0, IntPtr.Zero, (void**)arguments, out exception);
            // Native exceptions are rethrown here, before the result is unboxed.
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // The runtime returns a boxed bool, so it is unboxed and read through a pointer.
            return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(result);
        }
    }
}
