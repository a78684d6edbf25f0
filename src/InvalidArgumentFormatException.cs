/*
 * Wraps a native generic exception whose type parameter T selects a distinct native class,
 * carrying an argument string and a message. Because static fields of a generic class are separate
 * for each closed type, each T resolves, initializes and caches its own native class, field handle
 * and method handles in the static constructor. The argument property moves strings across the
 * boundary by conversion in both directions. Message and the allocating constructor call native
 * code through il2cpp_runtime_invoke and rethrow any native exception.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using SoltaVik.CommandSystem;

namespace SoltaVik.CommandSystem;

public class InvalidArgumentFormatException<T> : CommandSystemException
{
    public unsafe string argument
    {
        get
        {
            IntPtr fieldAddress = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_argument));
            // The stored native string pointer is converted to a managed string on every read.
            return IL2CPP.Il2CppStringToManaged(*(IntPtr*)(void*)fieldAddress);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The managed value is converted to a new native string first, then stored through the
            // garbage collector's write barrier.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_argument)), IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    public unsafe override string Message
    {
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 329348, XrefRangeEnd = 329620, MetadataInitTokenRva = 41801196, MetadataInitFlagRva = 53638308)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            IntPtr* ptr = null;
            // The virtual lookup on the live native object dispatches to any override; no
            // arguments are passed.
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_Message_Public_Virtual_get_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // A zero result becomes null; otherwise the native string is converted to a managed
            // string.
            return (intPtr == IntPtr.Zero) ? null : IL2CPP.Il2CppStringToManaged(intPtr);
        }
    }

    /// <summary>
    /// Per closed type T, set by the static constructor and used to locate the field within each
    /// instance.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_argument;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_0;

    private static readonly IntPtr NativeMethodInfoPtr_get_Message_Public_Virtual_get_String_0;

    /// <summary>
    /// Allocates a native instance of the closed class for T, then runs its native constructor with
    /// argument.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 329213, XrefRangeEnd = 329348, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe InvalidArgumentFormatException(string argument)
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<InvalidArgumentFormatException<T>>.NativeClassPtr))
    {
        IntPtr exc = default(IntPtr);
        IntPtr* ptr = stackalloc IntPtr[1];
        *ptr = IL2CPP.ManagedStringToIl2Cpp(argument);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    static InvalidArgumentFormatException()
    {
        // The open definition and T's native class are each turned into an Il2CppSystem.Type,
        // MakeGenericType closes the definition over T, and the type handle's value becomes the
        // class pointer. This depends on Il2CppClassPointerStore<T> already holding T's native
        // class.
        Il2CppClassPointerStore<InvalidArgumentFormatException<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("CommandSystem.dll", "SoltaVik.CommandSystem", "InvalidArgumentFormatException`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[1] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) })).TypeHandle.value);
        // Initialization must follow the closed class lookup and precede the field and method
        // lookups that use it.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<InvalidArgumentFormatException<T>>.NativeClassPtr);
        NativeFieldInfoPtr_argument = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<InvalidArgumentFormatException<T>>.NativeClassPtr, "argument");
        NativeMethodInfoPtr__ctor_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<InvalidArgumentFormatException<T>>.NativeClassPtr, 100663467);
        NativeMethodInfoPtr_get_Message_Public_Virtual_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<InvalidArgumentFormatException<T>>.NativeClassPtr, 100663468);
    }

    /// <summary>
    /// Binds to an existing native object without running a native constructor.
    /// </summary>
    public InvalidArgumentFormatException(IntPtr pointer)
        : base(pointer)
    {
    }
}
