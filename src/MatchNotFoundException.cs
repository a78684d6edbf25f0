/*
 * Wraps a native IL2CPP exception that carries a command and a list of overloads, and exposes its
 * message. The static constructor resolves and initializes the native class, then caches the
 * handles for two fields and two methods. The properties read fields at their native offsets and
 * write them through the garbage collector's write barrier. Message and the two-argument
 * constructor invoke native methods by cached handle, and any native exception they raise is
 * rethrown as a managed one. The IntPtr constructor binds to an existing object, and the
 * allocating constructor chains to it.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using SoltaVik.CommandSystem;

namespace SoltaVik.CommandSystem;

public class MatchNotFoundException : CommandSystemException
{
    public unsafe ParsedCommand command
    {
        get
        {
            // The object pointer plus the native field offset gives the field's address,
            // recomputed on each access.
            IntPtr fieldAddress = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_command));
            IntPtr intPtr = *(IntPtr*)(void*)fieldAddress;
            // A zero pointer maps to null; otherwise a new wrapper is created around the same
            // native object.
            return (intPtr == IntPtr.Zero) ? null : new ParsedCommand(intPtr);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Stores via the write barrier so the native collector records the reference.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_command)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Uses the same offset-based access as command, with the stored pointer wrapped as an array of
    /// Command wrappers.
    /// </summary>
    public unsafe Il2CppReferenceArray<SoltaVik.CommandSystem.Command> overloads
    {
        get
        {
            IntPtr fieldAddress = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_overloads));
            IntPtr intPtr = *(IntPtr*)(void*)fieldAddress;
            return (intPtr == IntPtr.Zero) ? null : new Il2CppReferenceArray<SoltaVik.CommandSystem.Command>(intPtr);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_overloads)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe override string Message
    {
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 329632, XrefRangeEnd = 329645, MetadataInitTokenRva = 41165448, MetadataInitFlagRva = 53677247)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            IntPtr* ptr = null;
            // The getter is resolved virtually on the actual native object, so a subclass override
            // runs; no arguments are passed.
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_Message_Public_Virtual_get_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // A zero result becomes null; otherwise the native string is converted to a managed
            // string.
            return (intPtr == IntPtr.Zero) ? null : IL2CPP.Il2CppStringToManaged(intPtr);
        }
    }

    private static readonly IntPtr NativeFieldInfoPtr_command;

    /// <summary>
    /// Filled once by the static constructor alongside the command field handle.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_overloads;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_ParsedCommand_Il2CppReferenceArray_1_Command_0;

    private static readonly IntPtr NativeMethodInfoPtr_get_Message_Public_Virtual_get_String_0;

    /// <summary>
    /// Chains to the IntPtr constructor with a newly allocated native object, then runs the native
    /// two-argument constructor on it.
    /// </summary>
    [CallerCount(1)]
    [CachedScanResults(RefRangeStart = 329631, RefRangeEnd = 329632, XrefRangeStart = 329625, XrefRangeEnd = 329631, MetadataInitTokenRva = 41154208, MetadataInitFlagRva = 53677202)]
    public unsafe MatchNotFoundException(ParsedCommand command, Il2CppReferenceArray<SoltaVik.CommandSystem.Command> overloads)
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<MatchNotFoundException>.NativeClassPtr))
    {
        IntPtr exc = default(IntPtr);
        // Arguments are laid out as object pointers in parameter order: command in slot 0,
        // overloads in slot 1.
        IntPtr* ptr = stackalloc IntPtr[2];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr(command);
        ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(overloads);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_ParsedCommand_Il2CppReferenceArray_1_Command_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
        // A native constructor failure is rethrown here as a managed exception.
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    static MatchNotFoundException()
    {
        Il2CppClassPointerStore<MatchNotFoundException>.NativeClassPtr = IL2CPP.GetIl2CppClass("CommandSystem.dll", "SoltaVik.CommandSystem", "MatchNotFoundException");
        // The class is initialized before the field and method lookups, which all need its
        // pointer.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<MatchNotFoundException>.NativeClassPtr);
        NativeFieldInfoPtr_command = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MatchNotFoundException>.NativeClassPtr, "command");
        NativeFieldInfoPtr_overloads = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MatchNotFoundException>.NativeClassPtr, "overloads");
        // Both methods are located by metadata token rather than by name.
        NativeMethodInfoPtr__ctor_Public_Void_ParsedCommand_Il2CppReferenceArray_1_Command_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MatchNotFoundException>.NativeClassPtr, 100663471);
        NativeMethodInfoPtr_get_Message_Public_Virtual_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MatchNotFoundException>.NativeClassPtr, 100663472);
    }

    /// <summary>
    /// Binds to an existing native object; no allocation or native constructor call happens.
    /// </summary>
    public MatchNotFoundException(IntPtr pointer)
        : base(pointer)
    {
    }
}
