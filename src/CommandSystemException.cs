/*
 * Gives the console its own exception type on the native runtime, derived from the runtime's
 * Exception. The static constructor finds the class by name, initialises it, and looks up two
 * native constructors by token. Each managed constructor allocates a native object and invokes the
 * matching handle, with no arguments or with an inner exception, then raises any native failure as
 * a managed exception.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
namespace SoltaVik.CommandSystem;

public class CommandSystemException : Il2CppSystem.Exception
{
	/// <summary>
	/// The native constructor takes no arguments, so a null argument array is passed instead of a
	/// stack buffer.
	/// </summary>
	[CallerCount(1)]
	[CachedScanResults(RefRangeStart = 329112, RefRangeEnd = 329113, XrefRangeStart = 329108, XrefRangeEnd = 329112, MetadataInitTokenRva = 41154208L, MetadataInitFlagRva = 53677202L)]
	public unsafe CommandSystemException() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CommandSystemException>.NativeClassPtr))
	{
		IntPtr exception;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	/// <summary>
	/// The inner exception's native pointer is the one argument, so a single stack slot carries it
	/// to the native constructor.
	/// </summary>
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 329113, XrefRangeEnd = 329118, MetadataInitTokenRva = 41154192L, MetadataInitFlagRva = 53677203L)]
	[CallerCount(0)]
	public unsafe CommandSystemException(Il2CppSystem.Exception innerException) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CommandSystemException>.NativeClassPtr))
	{
		IntPtr exception;
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(innerException);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_Exception_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exception);
		// If the native constructor itself throws, that exception is raised here rather than
		// returning a half-built object.
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	static CommandSystemException()
	{
		// Because the class is not generic, its pointer comes straight from the name lookup, with
		// no step that closes it over type arguments.
		Il2CppClassPointerStore<CommandSystemException>.NativeClassPtr = IL2CPP.GetIl2CppClass("CommandSystem.dll", "SoltaVik.CommandSystem", "CommandSystemException");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CommandSystemException>.NativeClassPtr);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CommandSystemException>.NativeClassPtr, 100663454);
		// Each handle belongs to exactly one managed constructor. Swapping the tokens would run
		// the wrong native constructor with a mismatched argument array.
		NativeMethodInfoPtr__ctor_Public_Void_Exception_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CommandSystemException>.NativeClassPtr, 100663455);
	}

	/// <summary>
	/// Binds this wrapper to an existing native exception object without running a native
	/// constructor. Both other constructors chain here after allocating.
	/// </summary>
	public CommandSystemException(IntPtr pointer) : base(pointer)
	{
	}

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Exception_0;
}
