/*
 * Wraps a native IL2CPP attribute class that holds one Type field. The static constructor resolves
 * the native class, runs its class initializer, and caches the field and constructor handles that
 * the constructors and property rely on. Building with a Type allocates a native object and runs
 * the native constructor, while the pointer constructor wraps an existing object. The property
 * reads and writes the field at its native offset.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using System;

namespace SoltaVik.CommandSystem;

#nullable disable
public class ParserAttribute : Il2CppSystem.Attribute
{
    private static readonly IntPtr NativeFieldInfoPtr_type;
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Type_0;

    [CallerCount(47)]
    [CachedScanResults(RefRangeStart = 34405, RefRangeEnd = 34452, XrefRangeStart = 34405, XrefRangeEnd = 34452, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe ParserAttribute(Il2CppSystem.Type type)
      : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ParserAttribute>.NativeClassPtr))
    {
        IntPtr* args = stackalloc IntPtr[1];
        args[0] = IL2CPP.Il2CppObjectBaseToPtr(type);
        IntPtr exception;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_Type_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
        // Rethrows any exception raised by the native constructor as a managed exception.
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    static ParserAttribute()
    {
        Il2CppClassPointerStore<ParserAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("CommandSystem.dll", "SoltaVik.CommandSystem", "ParserAttribute");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ParserAttribute>.NativeClassPtr);
        NativeFieldInfoPtr_type = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ParserAttribute>.NativeClassPtr, "type");
        NativeMethodInfoPtr__ctor_Public_Void_Type_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ParserAttribute>.NativeClassPtr, 100663513);
    }

    public ParserAttribute(IntPtr pointer) : base(pointer)
    {
    }

#nullable enable
    public unsafe Il2CppSystem.Type? type
    {
        get
        {
            IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_type);
            IntPtr value = *(IntPtr*)fieldAddress;
            // A zero native pointer maps to null, and otherwise each read builds a new wrapper.
            return value == IntPtr.Zero ? null : new Il2CppSystem.Type(value);
        }
        set
        {
            IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The store goes through the GC write barrier so the collector sees the new reference.
            IL2CPP.il2cpp_gc_wbarrier_set_field(instance, instance + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_type), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
}
