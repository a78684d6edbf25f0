/*
 * Lets mod code register a native console command backed by a function that takes one argument and
 * returns a value. The static constructor resolves the runtime class closed over T1 and TResult,
 * initialises it and looks up the native constructor. The delegate constructor then allocates an
 * object of that class and runs that constructor on it, passing the delegate as the only argument.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace SoltaVik.CommandSystem;

public class FuncCommand<T1, TResult> : Command
{
	/// <summary>
	/// The chained pointer constructor allocates the native object and binds this wrapper to it
	/// first, so the native constructor below runs on an object that already exists.
	/// </summary>
	[CachedScanResults(RefRangeStart = 329029, RefRangeEnd = 329072, XrefRangeStart = 329029, XrefRangeEnd = 329072, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(43)]
	public unsafe FuncCommand(Il2CppSystem.Func<T1, TResult> method) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<FuncCommand<T1, TResult>>.NativeClassPtr))
	{
		IntPtr exception;
		// Native calls take their arguments as an array of pointers, so one slot holds the
		// delegate's native pointer for the single parameter.
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(method);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_Func_2_T1_TResult_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	static FuncCommand()
	{
		// The stored pointer is the class closed over the native classes of T1 and TResult. Both
		// types must already have native class pointers, because each becomes a runtime type
		// through them.
		Il2CppClassPointerStore<FuncCommand<T1, TResult>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("CommandSystem.dll", "SoltaVik.CommandSystem", "FuncCommand`2"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[]
		{
			Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T1>.NativeClassPtr)),
			Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TResult>.NativeClassPtr))
		})).TypeHandle.value);
		// Class initialisation and the method lookup both read the stored pointer, so the store
		// has to be filled before either of them runs.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<FuncCommand<T1, TResult>>.NativeClassPtr);
		NativeMethodInfoPtr__ctor_Public_Void_Func_2_T1_TResult_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FuncCommand<T1, TResult>>.NativeClassPtr, 100663444);
	}

	public FuncCommand(IntPtr pointer) : base(pointer)
	{
	}

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Func_2_T1_TResult_0;
}
