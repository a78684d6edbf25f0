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
	public unsafe FuncCommand(Il2CppSystem.Func<T1, T2, TResult> method) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<FuncCommand<T1, T2, TResult>>.NativeClassPtr))
	{
		IntPtr exception;
		// Arguments to the native call are passed as an array of pointers, with one slot for the
		// one delegate parameter.
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(method);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_Func_3_T1_T2_TResult_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exception);
		// A native exception comes back through the out value instead of being thrown, and it is
		// raised here so that construction does not quietly succeed.
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	static FuncCommand()
	{
		// The order of type arguments follows the generic parameters, with TResult last. For
		// example, T1 as int, T2 as float and TResult as bool closes FuncCommand`3 over int, float
		// and bool in that order.
		Il2CppClassPointerStore<FuncCommand<T1, T2, TResult>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("CommandSystem.dll", "SoltaVik.CommandSystem", "FuncCommand`3"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[]
		{
			Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T1>.NativeClassPtr)),
			Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T2>.NativeClassPtr)),
			Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TResult>.NativeClassPtr))
		})).TypeHandle.value);
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<FuncCommand<T1, T2, TResult>>.NativeClassPtr);
		// The handle is looked up by metadata token against the closed class. This happens after
		// class initialisation, and the result is what the delegate constructor invokes.
		NativeMethodInfoPtr__ctor_Public_Void_Func_3_T1_T2_TResult_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FuncCommand<T1, T2, TResult>>.NativeClassPtr, 100663445);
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
