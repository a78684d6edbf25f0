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
	public unsafe FuncCommand(global::Il2CppSystem.Func<T1, T2, T3, T4, TResult> method) : this(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::SoltaVik.CommandSystem.FuncCommand<T1, T2, T3, T4, TResult>>.NativeClassPtr))
	{
		IntPtr intPtr;
		// Only one pointer slot is needed, because the whole four-argument function travels to the
		// native side as a single delegate object.
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(method);
		global::System.IntPtr intPtr2 = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(global::SoltaVik.CommandSystem.FuncCommand<T1, T2, T3, T4, TResult>.NativeMethodInfoPtr__ctor_Public_Void_Func_5_T1_T2_T3_T4_TResult_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
		// Any exception from the native constructor is returned through the out value and raised
		// here, so a failed construction never yields a usable object.
		global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	static FuncCommand()
	{
		// The generic class is found by name with arity 5 and closed over five runtime types: the
		// four argument types in order, then TResult. For example, a Func over int, int, int, int
		// and string gives five entries with string last.
		global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::SoltaVik.CommandSystem.FuncCommand<T1, T2, T3, T4, TResult>>.NativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_class_from_type(global::Il2CppSystem.Type.internal_from_handle(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("CommandSystem.dll", "SoltaVik.CommandSystem", "FuncCommand`5"))).MakeGenericType(new global::Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<global::Il2CppSystem.Type>(new global::Il2CppSystem.Type[]
		{
			global::Il2CppSystem.Type.internal_from_handle(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<T1>.NativeClassPtr)),
			global::Il2CppSystem.Type.internal_from_handle(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<T2>.NativeClassPtr)),
			global::Il2CppSystem.Type.internal_from_handle(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<T3>.NativeClassPtr)),
			global::Il2CppSystem.Type.internal_from_handle(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<T4>.NativeClassPtr)),
			global::Il2CppSystem.Type.internal_from_handle(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<TResult>.NativeClassPtr))
		})).TypeHandle.value);
		// Initialisation and the token lookup below both read the class pointer stored just above,
		// so the order of these steps matters.
		global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::SoltaVik.CommandSystem.FuncCommand<T1, T2, T3, T4, TResult>>.NativeClassPtr);
		global::SoltaVik.CommandSystem.FuncCommand<T1, T2, T3, T4, TResult>.NativeMethodInfoPtr__ctor_Public_Void_Func_5_T1_T2_T3_T4_TResult_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::SoltaVik.CommandSystem.FuncCommand<T1, T2, T3, T4, TResult>>.NativeClassPtr, 100663447);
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
