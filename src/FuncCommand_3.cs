/*
 * Lets mod code register a native console command backed by a function that takes two arguments
 * and returns a value. On first use of each closed type, the static constructor builds the
 * matching runtime class, initialises it and fetches the native constructor handle. The delegate
 * constructor allocates a native object of that class, then invokes that handle with the
 * delegate's pointer, and turns any native failure into a managed exception.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace SoltaVik.CommandSystem;

public class FuncCommand<T1, T2, TResult> : Command
{
	/// <summary>
	/// The object is allocated through the pointer constructor before the native constructor runs,
	/// so this wrapper is already bound when the native call receives it as the instance.
	/// </summary>
	[CachedScanResults(RefRangeStart = 329029, RefRangeEnd = 329072, XrefRangeStart = 329029, XrefRangeEnd = 329072, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(43)]
	public unsafe FuncCommand(global::Il2CppSystem.Func<T1, T2, TResult> method) : this(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::SoltaVik.CommandSystem.FuncCommand<T1, T2, TResult>>.NativeClassPtr))
	{
		IntPtr intPtr;
		// Arguments to the native call are passed as an array of pointers, with one slot for the
		// one delegate parameter.
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(method);
		global::System.IntPtr intPtr2 = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(global::SoltaVik.CommandSystem.FuncCommand<T1, T2, TResult>.NativeMethodInfoPtr__ctor_Public_Void_Func_3_T1_T2_TResult_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
		// A native exception comes back through the out value instead of being thrown, and it is
		// raised here so that construction does not quietly succeed.
		global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	static FuncCommand()
	{
		// The order of type arguments follows the generic parameters, with TResult last. For
		// example, T1 as int, T2 as float and TResult as bool closes FuncCommand`3 over int, float
		// and bool in that order.
		global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::SoltaVik.CommandSystem.FuncCommand<T1, T2, TResult>>.NativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_class_from_type(global::Il2CppSystem.Type.internal_from_handle(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("CommandSystem.dll", "SoltaVik.CommandSystem", "FuncCommand`3"))).MakeGenericType(new global::Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<global::Il2CppSystem.Type>(new global::Il2CppSystem.Type[]
		{
			global::Il2CppSystem.Type.internal_from_handle(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<T1>.NativeClassPtr)),
			global::Il2CppSystem.Type.internal_from_handle(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<T2>.NativeClassPtr)),
			global::Il2CppSystem.Type.internal_from_handle(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<TResult>.NativeClassPtr))
		})).TypeHandle.value);
		global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::SoltaVik.CommandSystem.FuncCommand<T1, T2, TResult>>.NativeClassPtr);
		// The handle is looked up by metadata token against the closed class. This happens after
		// class initialisation, and the result is what the delegate constructor invokes.
		global::SoltaVik.CommandSystem.FuncCommand<T1, T2, TResult>.NativeMethodInfoPtr__ctor_Public_Void_Func_3_T1_T2_TResult_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::SoltaVik.CommandSystem.FuncCommand<T1, T2, TResult>>.NativeClassPtr, 100663445);
	}

	/// <summary>
	/// Wraps an existing native object without running any native constructor. The delegate
	/// constructor chains here right after allocating.
	/// </summary>
	public FuncCommand(IntPtr pointer) : base(pointer)
	{
	}

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Func_3_T1_T2_TResult_0;
}
