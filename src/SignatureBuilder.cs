/*
 * Lets managed code call four static methods and reach one static dictionary field of the native
 * SignatureBuilder class in CommandSystem.dll, along with a nested helper type that holds a bool
 * test over ParameterInfo. The static constructor first resolves the native class pointer and runs
 * its class initializer, then looks up each field and method handle against that pointer. C# runs
 * it before any static member is used, so the handles are ready by the first call. Each wrapper
 * method packs its arguments as native pointers into a stack array, invokes the native method,
 * rethrows any native exception and converts the result back. The properties read and write native
 * static fields directly, so that state lives on the native side and is shared with native
 * callers.
 */
using System;

namespace SoltaVik.CommandSystem;

/// <summary>
/// Abstract, so managed code cannot instantiate it directly; the pointer constructor only lets a
/// subclass wrap an existing native object.
/// </summary>
public abstract class SignatureBuilder : Il2CppSystem.Object
{
    /// <summary>
    /// Native handles for the field and methods below; they stay zero until the static constructor
    /// fills them in.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr_aliases;

    private static readonly nint NativeMethodInfoPtr_Build_Public_Static_String_MethodInfo_String_0;

    private static readonly nint NativeMethodInfoPtr_AddParameters_Private_Static_Void_StringBuilder_Il2CppReferenceArray_1_ParameterInfo_0;

    private static readonly nint NativeMethodInfoPtr_AddParameter_Private_Static_Void_StringBuilder_ParameterInfo_0;

    private static readonly nint NativeMethodInfoPtr_TypeToString_Public_Static_String_Type_0;

    [Il2CppInterop.Common.Attributes.CallerCountAttribute(1)]
    [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 330308, RefRangeEnd = 330309, XrefRangeStart = 330252, XrefRangeEnd = 330308, MetadataInitTokenRva = 41143812L, MetadataInitFlagRva = 53677296L)]
    public unsafe static string Build(Il2CppSystem.Reflection.MethodInfo method, string name)
    {
        // Receives the native exception object, if any; it stays zero when the call completes
        // normally.
        IntPtr value = default(IntPtr);
        // The argument slots must follow the native parameter order, here the method first and the
        // name second.
        IntPtr* ptr = stackalloc IntPtr[2];
        *ptr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(method);
        // The managed name is converted to a native string so the native method can read it.
        ptr[1] = Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(name);
        // IntPtr.Zero is passed as the instance because the target is static.
        IntPtr intPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(SoltaVik.CommandSystem.SignatureBuilder.NativeMethodInfoPtr_Build_Public_Static_String_MethodInfo_String_0, IntPtr.Zero, (void**)ptr, out value);
        // This runs before the result pointer is read, so a failed call throws here instead of
        // converting an invalid return value.
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(value);
        // The native string result is converted to a managed string before it is returned.
        return Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(intPtr);
    }

    [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 330309, XrefRangeEnd = 330327, MetadataInitTokenRva = 41143764L, MetadataInitFlagRva = 53677297L)]
    public unsafe static void AddParameters(Il2CppSystem.Text.StringBuilder signature, Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppSystem.Reflection.ParameterInfo> parameters)
    {
        // Same marshalling pattern as Build, but nothing is returned, so any result exists only as
        // changes the native method makes to the StringBuilder it was given.
        IntPtr value = default(IntPtr);
        IntPtr* ptr = stackalloc IntPtr[2];
        *ptr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(signature);
        // The whole array goes across as one native pointer, not element by element.
        ptr[1] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(parameters);
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(SoltaVik.CommandSystem.SignatureBuilder.NativeMethodInfoPtr_AddParameters_Private_Static_Void_StringBuilder_Il2CppReferenceArray_1_ParameterInfo_0, IntPtr.Zero, (void**)ptr, out value);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(value);
    }

    [Il2CppInterop.Common.Attributes.CallerCountAttribute(2)]
    [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 330342, RefRangeEnd = 330344, XrefRangeStart = 330327, XrefRangeEnd = 330342, MetadataInitTokenRva = 41143744L, MetadataInitFlagRva = 53677298L)]
    public unsafe static void AddParameter(Il2CppSystem.Text.StringBuilder signature, Il2CppSystem.Reflection.ParameterInfo parameter)
    {
        // Mirrors AddParameters with a single ParameterInfo in the second slot, again returning
        // nothing.
        IntPtr value = default(IntPtr);
        IntPtr* ptr = stackalloc IntPtr[2];
        *ptr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(signature);
        ptr[1] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(parameter);
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(SoltaVik.CommandSystem.SignatureBuilder.NativeMethodInfoPtr_AddParameter_Private_Static_Void_StringBuilder_ParameterInfo_0, IntPtr.Zero, (void**)ptr, out value);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(value);
    }

    [Il2CppInterop.Common.Attributes.CallerCountAttribute(5)]
    [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 330534, RefRangeEnd = 330539, XrefRangeStart = 330344, XrefRangeEnd = 330534, MetadataInitTokenRva = 41143848L, MetadataInitFlagRva = 53677299L)]
    public unsafe static string TypeToString(Il2CppSystem.Type type)
    {
        // Only one argument slot is needed because the native method takes just the type.
        IntPtr value = default(IntPtr);
        IntPtr* ptr = stackalloc IntPtr[1];
        *ptr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(type);
        IntPtr intPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(SoltaVik.CommandSystem.SignatureBuilder.NativeMethodInfoPtr_TypeToString_Public_Static_String_Type_0, IntPtr.Zero, (void**)ptr, out value);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(value);
        // The native string returned by the call is converted to a managed string.
        return Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(intPtr);
    }

    static SignatureBuilder()
    {
        // The class pointer is resolved first because every later field and method lookup takes it
        // as input.
        Il2CppInterop.Runtime.Il2CppClassPointerStore<SoltaVik.CommandSystem.SignatureBuilder>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("CommandSystem.dll", "SoltaVik.CommandSystem", "SignatureBuilder");
        // Runs the native class initializer so the native static fields, such as the one behind
        // aliases, are set up before they are read.
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<SoltaVik.CommandSystem.SignatureBuilder>.NativeClassPtr);
        SoltaVik.CommandSystem.SignatureBuilder.NativeFieldInfoPtr_aliases = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<SoltaVik.CommandSystem.SignatureBuilder>.NativeClassPtr, "aliases");
        // Methods are found by metadata token, so the four lookups must match the native class's
        // tokens one for one.
        SoltaVik.CommandSystem.SignatureBuilder.NativeMethodInfoPtr_Build_Public_Static_String_MethodInfo_String_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<SoltaVik.CommandSystem.SignatureBuilder>.NativeClassPtr, 100663562);
        SoltaVik.CommandSystem.SignatureBuilder.NativeMethodInfoPtr_AddParameters_Private_Static_Void_StringBuilder_Il2CppReferenceArray_1_ParameterInfo_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<SoltaVik.CommandSystem.SignatureBuilder>.NativeClassPtr, 100663563);
        SoltaVik.CommandSystem.SignatureBuilder.NativeMethodInfoPtr_AddParameter_Private_Static_Void_StringBuilder_ParameterInfo_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<SoltaVik.CommandSystem.SignatureBuilder>.NativeClassPtr, 100663564);
        SoltaVik.CommandSystem.SignatureBuilder.NativeMethodInfoPtr_TypeToString_Public_Static_String_Type_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<SoltaVik.CommandSystem.SignatureBuilder>.NativeClassPtr, 100663565);
    }

    /// <summary>
    /// Wraps a native object that already exists; no native allocation or constructor call happens
    /// here.
    /// </summary>
    public SignatureBuilder(IntPtr pointer)
        : base(pointer)
    {
    }

    /// <summary>
    /// A native static Dictionary from Type to string, read and written in place on the native
    /// side.
    /// </summary>
    public unsafe static Il2CppSystem.Collections.Generic.Dictionary<Il2CppSystem.Type, string> aliases
    {
        get
        {
            IntPtr value;
            // Copies the field's stored object pointer into the local variable.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_get_value(SoltaVik.CommandSystem.SignatureBuilder.NativeFieldInfoPtr_aliases, (void*)(&value));
            // A zero pointer comes back as null. Otherwise each read builds a new managed wrapper
            // over the same native dictionary, so two reads give distinct wrapper objects.
            return (value != IntPtr.Zero) ? new Il2CppSystem.Collections.Generic.Dictionary<Il2CppSystem.Type, string>(value) : null;
        }
        set
        {
            // Writes the native pointer of the given dictionary into the static field, replacing
            // what native code sees as well.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_set_value(SoltaVik.CommandSystem.SignatureBuilder.NativeFieldInfoPtr_aliases, (void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    [Serializable]
    [Il2CppInterop.Common.Attributes.ObfuscatedName("SoltaVik.CommandSystem.SignatureBuilder/<>c")]
    public sealed class __c : Il2CppSystem.Object
    {
        /// <summary>
        /// Handles for the nested type's two static fields, its constructor and its bool method,
        /// filled in by its static constructor.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr___9;

        private static readonly nint NativeFieldInfoPtr___9__1_0;

        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

        private static readonly nint NativeMethodInfoPtr__Build_b__1_0_Internal_Boolean_ParameterInfo_0;

        [Il2CppInterop.Common.Attributes.CallerCountAttribute(2365)]
        [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 12003, RefRangeEnd = 14368, XrefRangeStart = 12003, XrefRangeEnd = 14368, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe __c()
            : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<SoltaVik.CommandSystem.SignatureBuilder.__c>.NativeClassPtr))
        {
            IntPtr value = default(IntPtr);
            // No arguments are passed, so the argument array is null.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(SoltaVik.CommandSystem.SignatureBuilder.__c.NativeMethodInfoPtr__ctor_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out value);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(value);
        }

        [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 330247, XrefRangeEnd = 330252, MetadataInitTokenRva = 41118952L, MetadataInitFlagRva = 53677302L)]
        public unsafe bool _Build_b__1_0(Il2CppSystem.Reflection.ParameterInfo x)
        {
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr value = default(IntPtr);
            IntPtr* ptr = stackalloc IntPtr[1];
            *ptr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(x);
            // Unlike the static wrappers above, this call passes this object's native pointer as
            // the instance.
            IntPtr intPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(SoltaVik.CommandSystem.SignatureBuilder.__c.NativeMethodInfoPtr__Build_b__1_0_Internal_Boolean_ParameterInfo_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out value);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(value);
            // The native invoke returns the bool boxed as an object; unboxing yields a pointer to
            // its value, which is read as a bool.
            return *(bool*)(void*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(intPtr);
        }

        static __c()
        {
            // The nested type is looked up by name inside the outer class, so the outer class
            // pointer must already be resolved.
            Il2CppInterop.Runtime.Il2CppClassPointerStore<SoltaVik.CommandSystem.SignatureBuilder.__c>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(Il2CppInterop.Runtime.Il2CppClassPointerStore<SoltaVik.CommandSystem.SignatureBuilder>.NativeClassPtr, "<>c");
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<SoltaVik.CommandSystem.SignatureBuilder.__c>.NativeClassPtr);
            // The two field lookups use the native field names, which differ from the property
            // names below.
            SoltaVik.CommandSystem.SignatureBuilder.__c.NativeFieldInfoPtr___9 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<SoltaVik.CommandSystem.SignatureBuilder.__c>.NativeClassPtr, "<>9");
            SoltaVik.CommandSystem.SignatureBuilder.__c.NativeFieldInfoPtr___9__1_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<SoltaVik.CommandSystem.SignatureBuilder.__c>.NativeClassPtr, "<>9__1_0");
            SoltaVik.CommandSystem.SignatureBuilder.__c.NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<SoltaVik.CommandSystem.SignatureBuilder.__c>.NativeClassPtr, 100663568);
            SoltaVik.CommandSystem.SignatureBuilder.__c.NativeMethodInfoPtr__Build_b__1_0_Internal_Boolean_ParameterInfo_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<SoltaVik.CommandSystem.SignatureBuilder.__c>.NativeClassPtr, 100663569);
        }

        /// <summary>
        /// Wraps an existing native instance of the nested type without allocating or constructing
        /// one.
        /// </summary>
        public __c(IntPtr pointer)
            : base(pointer)
        {
        }

        /// <summary>
        /// A native static field that holds an instance of this nested type, or null when it is
        /// unset.
        /// </summary>
        public unsafe static SoltaVik.CommandSystem.SignatureBuilder.__c __9
        {
            get
            {
                IntPtr value;
                Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_get_value(SoltaVik.CommandSystem.SignatureBuilder.__c.NativeFieldInfoPtr___9, (void*)(&value));
                // A zero pointer gives null; otherwise a new managed wrapper is created around the
                // stored native instance.
                return (value != IntPtr.Zero) ? new SoltaVik.CommandSystem.SignatureBuilder.__c(value) : null;
            }
            set
            {
                Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_set_value(SoltaVik.CommandSystem.SignatureBuilder.__c.NativeFieldInfoPtr___9, (void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// A native static field holding a Predicate over ParameterInfo; it reads as null until a
        /// non-null value has been stored.
        /// </summary>
        public unsafe static Il2CppSystem.Predicate<Il2CppSystem.Reflection.ParameterInfo> __9__1_0
        {
            get
            {
                IntPtr value;
                Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_get_value(SoltaVik.CommandSystem.SignatureBuilder.__c.NativeFieldInfoPtr___9__1_0, (void*)(&value));
                return (value != IntPtr.Zero) ? new Il2CppSystem.Predicate<Il2CppSystem.Reflection.ParameterInfo>(value) : null;
            }
            set
            {
                // Stores the predicate's native pointer, so native code sees the same predicate
                // object.
                Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_set_value(SoltaVik.CommandSystem.SignatureBuilder.__c.NativeFieldInfoPtr___9__1_0, (void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
    }
}
