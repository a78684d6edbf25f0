/*
 * Wraps the native MethodInfoCommand class of CommandSystem.dll, a Command built from an
 * Il2CppSystem.Reflection.MethodInfo, together with its static MakeDelegate and a nested class
 * named <>c. The outer static constructor resolves the class by name and looks up the constructor
 * and MakeDelegate by token. Each wrapper method packs its arguments into a pointer array and
 * calls the native method through il2cpp_runtime_invoke. It then rethrows any native exception and
 * wraps a non-zero returned pointer. The nested class exposes two native static fields through
 * properties that read and write their pointers directly.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using SoltaVik.CommandSystem;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

#nullable enable

namespace SoltaVik.CommandSystem
{
    public class MethodInfoCommand : Command
    {
        /// <summary>
        /// Handles for the constructor and for MakeDelegate, both filled in by the static
        /// constructor at the end of the class.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_MethodInfo_0;

        private static readonly IntPtr NativeMethodInfoPtr_MakeDelegate_Private_Static_Delegate_MethodInfo_0;

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 328976, XrefRangeEnd = 328978, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe MethodInfoCommand(Il2CppSystem.Reflection.MethodInfo method)
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<MethodInfoCommand>.NativeClassPtr))
        {
            IntPtr* ptr = stackalloc IntPtr[1];
            ptr[0] = IL2CPP.Il2CppObjectBaseToPtr(method);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_MethodInfo_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Calls the native static MakeDelegate with the given method and returns the resulting
        /// delegate, or null when the native call returns a null pointer.
        /// </summary>
        [CallerCount(3)]
        [CachedScanResults(RefRangeStart = 329022, RefRangeEnd = 329025, XrefRangeStart = 328978, XrefRangeEnd = 329022, MetadataInitTokenRva = 41183636L, MetadataInitFlagRva = 53677248L)]
        public static unsafe Il2CppSystem.Delegate MakeDelegate(Il2CppSystem.Reflection.MethodInfo method)
        {
            IntPtr* param = stackalloc IntPtr[1];
            param[0] = IL2CPP.Il2CppObjectBaseToPtr(method);
            // A static native method has no instance, so IntPtr.Zero is passed in place of an
            // object pointer.
            IntPtr value = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MakeDelegate_Private_Static_Delegate_MethodInfo_0, IntPtr.Zero, (void**)param, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // The returned pointer is wrapped only when non-zero, and only as the general
            // Il2CppSystem.Delegate type, not as a specific delegate type.
            return (value == IntPtr.Zero) ? null : new Il2CppSystem.Delegate(value);
        }

        public MethodInfoCommand(IntPtr pointer)
            : base(pointer)
        {
        }

        /// <summary>
        /// Wrapper for the nested native class &lt;&gt;c; its static field &lt;&gt;9 holds an
        /// instance and &lt;&gt;9__1_0 holds a Converter from ParameterInfo to Type.
        /// </summary>
        [System.Serializable]
        [ObfuscatedName("SoltaVik.CommandSystem.MethodInfoCommand/<>c")]
        public sealed class __c : Il2CppSystem.Object
        {

            [CallerCount(2365)]
            [CachedScanResults(RefRangeStart = 12003, RefRangeEnd = 14368, XrefRangeStart = 12003, XrefRangeEnd = 14368, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            public unsafe __c()
                : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<__c>.NativeClassPtr))
            {
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out var exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
            }

            /// <summary>
            /// Invokes the native instance method on this object with one ParameterInfo and wraps
            /// the returned Type, giving null for a null native result.
            /// </summary>
            [CallerCount(0)]
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 328975, XrefRangeEnd = 328976, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            public unsafe Il2CppSystem.Type _MakeDelegate_b__1_0(Il2CppSystem.Reflection.ParameterInfo x)
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr* ptr = stackalloc IntPtr[1];
                ptr[0] = IL2CPP.Il2CppObjectBaseToPtr(x);
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__MakeDelegate_b__1_0_Internal_Type_ParameterInfo_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                return (result == IntPtr.Zero) ? null : new Il2CppSystem.Type(result);
            }

            public __c(IntPtr pointer) :
                        base(pointer)
            {
            }
            /// <summary>
            /// Native field handles for &lt;&gt;9 and &lt;&gt;9__1_0, read and written by the two
            /// static properties below.
            /// </summary>
            private static readonly IntPtr NativeFieldInfoPtr___9;

            private static readonly IntPtr NativeFieldInfoPtr___9__1_0;

            private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

            private static readonly IntPtr NativeMethodInfoPtr__MakeDelegate_b__1_0_Internal_Type_ParameterInfo_0;


            /// <summary>
            /// Reads the native static field into a local pointer and wraps it, yielding null while
            /// the field holds no object; the setter stores the given wrapper's native pointer into
            /// the field.
            /// </summary>
            public static unsafe MethodInfoCommand.__c __9
            {
                get
                {
                    var value = IntPtr.Zero;
                    IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9, &value);
                    return (value == IntPtr.Zero) ? null : new MethodInfoCommand.__c(value);
                }
                set
                {
                    IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }


            /// <summary>
            /// Same direct field access for the Converter. Each read makes a new wrapper object, so
            /// two reads give distinct managed wrappers over one native delegate.
            /// </summary>
            public static unsafe Il2CppSystem.Converter<Il2CppSystem.Reflection.ParameterInfo, Il2CppSystem.Type> __9__1_0
            {
                get
                {
                    var value = IntPtr.Zero;
                    IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9__1_0, &value);
                    return (value == IntPtr.Zero) ? null : new Il2CppSystem.Converter<Il2CppSystem.Reflection.ParameterInfo, Il2CppSystem.Type>(value);
                }
                set
                {
                    IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9__1_0, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }

            static __c()
            {
                // The nested class is found inside the outer class pointer held in the store, so
                // that pointer must be set before this runs.
                Il2CppClassPointerStore<__c>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<MethodInfoCommand>.NativeClassPtr, "<>c");
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<__c>.NativeClassPtr);
                // Fields are looked up by their native names, while methods are looked up by token
                // below.
                NativeFieldInfoPtr___9 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9");
                NativeFieldInfoPtr___9__1_0 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9__1_0");
                NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100663436);
                NativeMethodInfoPtr__MakeDelegate_b__1_0_Internal_Type_ParameterInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100663437);
            }
        }

        static MethodInfoCommand()
        {
            // Resolves the outer class by name; the nested <>c lookup reads this same pointer from
            // the store.
            Il2CppClassPointerStore<MethodInfoCommand>.NativeClassPtr = IL2CPP.GetIl2CppClass("CommandSystem.dll", "SoltaVik.CommandSystem", "MethodInfoCommand");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<MethodInfoCommand>.NativeClassPtr);
            NativeMethodInfoPtr__ctor_Public_Void_MethodInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MethodInfoCommand>.NativeClassPtr, 100663433);
            NativeMethodInfoPtr_MakeDelegate_Private_Static_Delegate_MethodInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MethodInfoCommand>.NativeClassPtr, 100663434);
        }
    }
}
