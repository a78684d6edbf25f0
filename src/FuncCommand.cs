/*
 * Wraps the native generic FuncCommand of CommandSystem.dll as a Command built from an
 * Il2CppSystem.Func<TResult>. The static constructor closes the open native class FuncCommand`1
 * over the native type stored for TResult, initialises it and looks up its constructor by token.
 * The delegate constructor then allocates a native object and runs that constructor with the
 * delegate's pointer, while the IntPtr constructor wraps an existing object.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using SoltaVik.CommandSystem;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

#nullable enable

namespace SoltaVik.CommandSystem
{
    public class FuncCommand<TResult> : Command
    {
        [CallerCount(43)]
        [CachedScanResults(RefRangeStart = 329029, RefRangeEnd = 329072, XrefRangeStart = 329029, XrefRangeEnd = 329072, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe FuncCommand(Il2CppSystem.Func<TResult> method)
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<FuncCommand<TResult>>.NativeClassPtr))
        {
            IntPtr* ptr = stackalloc IntPtr[1];
            ptr[0] = IL2CPP.Il2CppObjectBaseToPtr(method);
            // Passes this wrapper's new native object as the instance and the delegate as the one
            // argument; a native exception is returned through exc and rethrown on the next line.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_Func_1_TResult_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        public FuncCommand(IntPtr pointer)
            : base(pointer)
        {
        }

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Func_1_TResult_0;

        static FuncCommand()
        {
            Il2CppClassPointerStore<FuncCommand<TResult>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("CommandSystem.dll", "SoltaVik.CommandSystem", "FuncCommand`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[1]
            {
                Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TResult>.NativeClassPtr))
            })).TypeHandle.value);
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<FuncCommand<TResult>>.NativeClassPtr);
            NativeMethodInfoPtr__ctor_Public_Void_Func_1_TResult_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FuncCommand<TResult>>.NativeClassPtr, 100663443);
        }
    }
}
