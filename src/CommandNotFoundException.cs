/*
 * Wraps a native IL2CPP exception that carries a single command field and a message. The static
 * constructor resolves and initializes the native class, then caches the field handle and two
 * method handles. The command property reads and writes the field at its native offset. Message
 * and the allocating constructor call into native code through il2cpp_runtime_invoke, and any
 * native exception from those calls is rethrown on the managed side.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using SoltaVik.CommandSystem;

namespace SoltaVik.CommandSystem;

public class CommandNotFoundException : CommandSystemException
{
    public unsafe ParsedCommand command
    {
        get
        {
            // The field address is the object's base pointer plus the native field offset.
            IntPtr fieldAddress = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_command));
            IntPtr intPtr = *(IntPtr*)(void*)fieldAddress;
            // A zero pointer maps to null; otherwise a new wrapper is built around the same native
            // object on each read.
            return (intPtr == IntPtr.Zero) ? null : new ParsedCommand(intPtr);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The write barrier call keeps the native garbage collector aware of the new reference
            // stored in the field.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_command)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe override string Message
    {
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 329620, XrefRangeEnd = 329625, MetadataInitTokenRva = 41154144, MetadataInitFlagRva = 53677201)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            IntPtr* ptr = null;
            // The virtual lookup on the actual native object dispatches to any override in a
            // native subclass; the null argument array matches the getter's empty parameter list.
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_Message_Public_Virtual_get_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // A zero result becomes null; otherwise the native string is converted to a managed
            // string.
            return (intPtr == IntPtr.Zero) ? null : IL2CPP.Il2CppStringToManaged(intPtr);
        }
    }

    /// <summary>
    /// Set only by the static constructor; every command access depends on it.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_command;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_ParsedCommand_0;

    private static readonly IntPtr NativeMethodInfoPtr_get_Message_Public_Virtual_get_String_0;

    /// <summary>
    /// Allocates a native instance through the IntPtr constructor chain, then invokes the native
    /// one-argument constructor with command as its only argument.
    /// </summary>
    [CallerCount(2)]
    [CachedScanResults(RefRangeStart = 329139, RefRangeEnd = 329141, XrefRangeStart = 329139, XrefRangeEnd = 329141, MetadataInitTokenRva = 41154208, MetadataInitFlagRva = 53677202)]
    public unsafe CommandNotFoundException(ParsedCommand command)
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CommandNotFoundException>.NativeClassPtr))
    {
        IntPtr exc = default(IntPtr);
        IntPtr* ptr = stackalloc IntPtr[1];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr(command);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_ParsedCommand_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
        // A failure inside the native constructor surfaces here as a managed exception.
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    static CommandNotFoundException()
    {
        Il2CppClassPointerStore<CommandNotFoundException>.NativeClassPtr = IL2CPP.GetIl2CppClass("CommandSystem.dll", "SoltaVik.CommandSystem", "CommandNotFoundException");
        // Initialization runs before the field and method lookups that depend on this class
        // pointer.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CommandNotFoundException>.NativeClassPtr);
        NativeFieldInfoPtr_command = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CommandNotFoundException>.NativeClassPtr, "command");
        NativeMethodInfoPtr__ctor_Public_Void_ParsedCommand_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CommandNotFoundException>.NativeClassPtr, 100663469);
        NativeMethodInfoPtr_get_Message_Public_Virtual_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CommandNotFoundException>.NativeClassPtr, 100663470);
    }

    /// <summary>
    /// Binds to an existing native object; no native constructor runs.
    /// </summary>
    public CommandNotFoundException(IntPtr pointer)
        : base(pointer)
    {
    }
}
