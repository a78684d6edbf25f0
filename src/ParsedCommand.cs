/*
 * Wraps a native IL2CPP object that holds a raw string, a command string, an array of
 * ParsedArgument and a static char array, and passes every managed call on to the native runtime.
 * The static constructor resolves the native class, its four fields and nine methods once. Every
 * property, method and constructor then uses those cached handles with il2cpp_runtime_invoke, so
 * that initialisation must finish before any member works. Native exceptions come back through an
 * out pointer and are rethrown as managed ones, strings are converted in both directions, and zero
 * native pointers come back as null.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace SoltaVik.CommandSystem;

public partial class ParsedCommand : Il2CppSystem.Object
{
	/// <summary>
	/// Handle to the native field that _raw_k__BackingField reads and writes directly; the two
	/// handles below serve the matching command and args field properties in the same way.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__raw_k__BackingField;

	private static readonly IntPtr NativeFieldInfoPtr__command_k__BackingField;

	private static readonly IntPtr NativeFieldInfoPtr__args_k__BackingField;

	/// <summary>
	/// Handle to the static native field behind the groupifiers property, used with the static
	/// field get and set functions rather than with an object offset.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_groupifiers;

	/// <summary>
	/// Method handles passed to il2cpp_runtime_invoke; each is resolved by metadata token in the
	/// static constructor and stays fixed after that.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_get_raw_Public_get_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_raw_Private_set_Void_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_command_Public_get_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_command_Private_set_Void_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_args_Public_get_Il2CppReferenceArray_1_ParsedArgument_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_args_Private_set_Void_Il2CppReferenceArray_1_ParsedArgument_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetCommand_Private_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetArgs_Private_Void_0;

	/// <summary>
	/// Goes through the native get_raw and set_raw methods rather than the field, so whatever those
	/// native accessors do still runs.
	/// </summary>
	public unsafe string raw
	{
		[CallerCount(7)]
		[CachedScanResults(RefRangeStart = 11819, RefRangeEnd = 11826, XrefRangeStart = 11819, XrefRangeEnd = 11826, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr val = default(IntPtr);
			// No arguments are passed, so the argument array pointer is null; the returned native
			// string pointer is converted only after the exception check.
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_raw_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out val);
			// Rethrows any native exception reported through val as a managed exception before the
			// return value is used.
			Il2CppException.RaiseExceptionIfNecessary(val);
			return IL2CPP.Il2CppStringToManaged(intPtr);
		}
		[CallerCount(28)]
		[CachedScanResults(RefRangeStart = 11827, RefRangeEnd = 11855, XrefRangeStart = 11827, XrefRangeEnd = 11855, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		set
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// il2cpp_runtime_invoke takes an array of argument pointers, so the address of the
			// single native string pointer serves as a one-element array.
			IntPtr intPtr = IL2CPP.ManagedStringToIl2Cpp(value);
			IntPtr intPtr2 = default(IntPtr);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_raw_Private_set_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)(&intPtr), out intPtr2);
			Il2CppException.RaiseExceptionIfNecessary(intPtr2);
		}
	}

	public unsafe string command
	{
		[CallerCount(8)]
		[CachedScanResults(RefRangeStart = 11810, RefRangeEnd = 11818, XrefRangeStart = 11810, XrefRangeEnd = 11818, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr val = default(IntPtr);
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_command_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out val);
			Il2CppException.RaiseExceptionIfNecessary(val);
			return IL2CPP.Il2CppStringToManaged(intPtr);
		}
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		set
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = IL2CPP.ManagedStringToIl2Cpp(value);
			IntPtr intPtr2 = default(IntPtr);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_command_Private_set_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)(&intPtr), out intPtr2);
			Il2CppException.RaiseExceptionIfNecessary(intPtr2);
		}
	}

	/// <summary>
	/// Gets and sets the native argument array through the native accessors; reads build a new
	/// wrapper over the returned native array each time.
	/// </summary>
	public unsafe Il2CppReferenceArray<ParsedArgument> args
	{
		[CallerCount(1)]
		[CachedScanResults(RefRangeStart = 11957, RefRangeEnd = 11958, XrefRangeStart = 11957, XrefRangeEnd = 11958, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_args_Public_get_Il2CppReferenceArray_1_ParsedArgument_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			// A zero native pointer means no array, and the getter returns null instead of
			// wrapping it.
			return (intPtr2 == IntPtr.Zero) ? null : new Il2CppReferenceArray<ParsedArgument>(intPtr2);
		}
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		set
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The non-NotNull conversion is used so that a null array is passed as a zero pointer
			// instead of throwing.
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtr(value);
			IntPtr intPtr2 = default(IntPtr);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_args_Private_set_Void_Il2CppReferenceArray_1_ParsedArgument_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)(&intPtr), out intPtr2);
			Il2CppException.RaiseExceptionIfNecessary(intPtr2);
		}
	}

	/// <summary>
	/// The order matters: the class pointer is looked up and the native class initialised first,
	/// because every field and method lookup below takes that class pointer.
	/// </summary>
	static ParsedCommand()
	{
		Il2CppClassPointerStore<ParsedCommand>.NativeClassPtr = IL2CPP.GetIl2CppClass("CommandSystem.dll", "SoltaVik.CommandSystem", "ParsedCommand");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ParsedCommand>.NativeClassPtr);
		NativeFieldInfoPtr__raw_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ParsedCommand>.NativeClassPtr, "<raw>k__BackingField");
		NativeFieldInfoPtr__command_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ParsedCommand>.NativeClassPtr, "<command>k__BackingField");
		NativeFieldInfoPtr__args_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ParsedCommand>.NativeClassPtr, "<args>k__BackingField");
		NativeFieldInfoPtr_groupifiers = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ParsedCommand>.NativeClassPtr, "groupifiers");
		// Methods are looked up by metadata token, not by name, so these tokens must match the
		// CommandSystem.dll that is loaded.
		NativeMethodInfoPtr_get_raw_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ParsedCommand>.NativeClassPtr, 100663500);
		NativeMethodInfoPtr_set_raw_Private_set_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ParsedCommand>.NativeClassPtr, 100663501);
		NativeMethodInfoPtr_get_command_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ParsedCommand>.NativeClassPtr, 100663502);
		NativeMethodInfoPtr_set_command_Private_set_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ParsedCommand>.NativeClassPtr, 100663503);
		NativeMethodInfoPtr_get_args_Public_get_Il2CppReferenceArray_1_ParsedArgument_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ParsedCommand>.NativeClassPtr, 100663504);
		NativeMethodInfoPtr_set_args_Private_set_Void_Il2CppReferenceArray_1_ParsedArgument_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ParsedCommand>.NativeClassPtr, 100663505);
		NativeMethodInfoPtr__ctor_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ParsedCommand>.NativeClassPtr, 100663506);
		NativeMethodInfoPtr_GetCommand_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ParsedCommand>.NativeClassPtr, 100663507);
		NativeMethodInfoPtr_GetArgs_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ParsedCommand>.NativeClassPtr, 100663508);
	}

	/// <summary>
	/// Allocates a native object through the pointer constructor and then runs the native
	/// constructor with the raw string; the wrapper points at a constructed object only after both
	/// steps.
	/// </summary>
	[CallerCount(2)]
	[CachedScanResults(RefRangeStart = 329859, RefRangeEnd = 329861, XrefRangeStart = 329846, XrefRangeEnd = 329859, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe ParsedCommand(string raw)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ParsedCommand>.NativeClassPtr))
	{
		IntPtr intPtr = IL2CPP.ManagedStringToIl2Cpp(raw);
		IntPtr intPtr2 = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)(&intPtr), out intPtr2);
		Il2CppException.RaiseExceptionIfNecessary(intPtr2);
	}

	/// <summary>
	/// Runs the native GetCommand on this object with no arguments and returns nothing; a native
	/// exception is rethrown as a managed one.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 329861, XrefRangeEnd = 329881, MetadataInitTokenRva = 41859988L, MetadataInitFlagRva = 53677260L)]
	public unsafe void GetCommand()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr val = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetCommand_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out val);
		Il2CppException.RaiseExceptionIfNecessary(val);
	}

	/// <summary>
	/// Runs the native GetArgs on this object with no arguments and returns nothing; a native
	/// exception is rethrown as a managed one.
	/// </summary>
	[CallerCount(1)]
	[CachedScanResults(RefRangeStart = 329942, RefRangeEnd = 329943, XrefRangeStart = 329881, XrefRangeEnd = 329942, MetadataInitTokenRva = 41859956L, MetadataInitFlagRva = 53677261L)]
	public unsafe void GetArgs()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr val = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetArgs_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out val);
		Il2CppException.RaiseExceptionIfNecessary(val);
	}

	/// <summary>
	/// Wraps an existing native object pointer without allocating or running any native
	/// constructor; the string constructor chains here after il2cpp_object_new.
	/// </summary>
	public ParsedCommand(IntPtr pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// Reads and writes the native field directly in object memory, bypassing the native get_raw
	/// and set_raw methods.
	/// </summary>
	public unsafe string _raw_k__BackingField
	{
		get
		{
			// The field offset is fetched on each access and added to the object's address, and
			// the pointer stored there is converted to a managed string.
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__raw_k__BackingField)));
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The store goes through il2cpp_gc_wbarrier_set_field, so the native garbage collector
			// is told about the new string reference, which a plain memory write would not do.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__raw_k__BackingField)), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	public unsafe string _command_k__BackingField
	{
		get
		{
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__command_k__BackingField)));
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Same write-barrier store as for raw, here for the command field.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__command_k__BackingField)), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	public unsafe Il2CppReferenceArray<ParsedArgument> _args_k__BackingField
	{
		get
		{
			IntPtr intPtr = *(IntPtr*)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__args_k__BackingField));
			// A zero pointer in the field reads as null; otherwise a new wrapper over that native
			// array is returned.
			return (intPtr == IntPtr.Zero) ? null : new Il2CppReferenceArray<ParsedArgument>(intPtr);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// A null value is stored as a zero pointer, and the write barrier keeps the garbage
			// collector informed of the new reference.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__args_k__BackingField)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Static native char array read through il2cpp_field_static_get_value into a local pointer; a
	/// zero pointer reads as null, and assigning null stores a zero pointer.
	/// </summary>
	public static unsafe Il2CppStructArray<char> groupifiers
	{
		get
		{
			IntPtr intPtr = default(IntPtr);
			IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_groupifiers, &intPtr);
			return (intPtr == IntPtr.Zero) ? null : new Il2CppStructArray<char>(intPtr);
		}
		set
		{
			IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_groupifiers, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}
}
