/*
 * Lets mod code register a native console command backed by a function that takes four arguments
 * and returns a value. The static constructor first stores the runtime class closed over T1
 * through T4 and TResult, then initialises that class and fetches its native constructor by token.
 * After that, each delegate construction allocates a native object of that class and runs the
 * fetched constructor on it with the delegate as the sole argument. Any native exception surfaces
 * as a managed one.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace SoltaVik.CommandSystem;

public class FuncCommand<T1, T2, T3, T4, TResult> : Command
{
	/// <summary>
	/// The chained pointer constructor allocates the native object, so this wrapper is already
	/// bound to it when it is passed as the instance to the native constructor.
	/// </summary>
	[CachedScanResults(RefRangeStart = 329029, RefRangeEnd = 329072, XrefRangeStart = 329029, XrefRangeEnd = 329072, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(43)]
	public unsafe FuncCommand(Il2CppSystem.Func<T1, T2, T3, T4, TResult> method) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<FuncCommand<T1, T2, T3, T4, TResult>>.NativeClassPtr))
	{
		IntPtr exception;
		// Only one pointer slot is needed, because the whole four-argument function travels to the
		// native side as a single delegate object.
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(method);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_Func_5_T1_T2_T3_T4_TResult_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exception);
		// Any exception from the native constructor is returned through the out value and raised
		// here, so a failed construction never yields a usable object.
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	static FuncCommand()
	{
		// The generic class is found by name with arity 5 and closed over five runtime types: the
		// four argument types in order, then TResult. For example, a Func over int, int, int, int
		// and string gives five entries with string last.
		Il2CppClassPointerStore<FuncCommand<T1, T2, T3, T4, TResult>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("CommandSystem.dll", "SoltaVik.CommandSystem", "FuncCommand`5"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[]
		{
			Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T1>.NativeClassPtr)),
			Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T2>.NativeClassPtr)),
			Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T3>.NativeClassPtr)),
			Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T4>.NativeClassPtr)),
			Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TResult>.NativeClassPtr))
		})).TypeHandle.value);
		// Initialisation and the token lookup below both read the class pointer stored just above,
		// so the order of these steps matters.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<FuncCommand<T1, T2, T3, T4, TResult>>.NativeClassPtr);
		NativeMethodInfoPtr__ctor_Public_Void_Func_5_T1_T2_T3_T4_TResult_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FuncCommand<T1, T2, T3, T4, TResult>>.NativeClassPtr, 100663447);
	}

	/// <summary>
	/// Wraps an existing native object without running any native constructor. The delegate
	/// constructor chains here after allocating.
	/// </summary>
	public FuncCommand(IntPtr pointer) : base(pointer)
	{
	}

	/// <summary>
	/// Filled once by the static constructor and read on every delegate construction.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Func_5_T1_T2_T3_T4_TResult_0;
}
