/*
 * Lets mod code register a native console command backed by a function that takes three arguments
 * and returns a value. The static constructor stores the runtime class closed over T1, T2, T3 and
 * TResult, initialises that class, and caches the handle of its native constructor. Each delegate
 * construction allocates a native object of that class and runs the cached constructor on it with
 * the delegate's pointer, then raises any native exception as a managed one.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace SoltaVik.CommandSystem;

public class FuncCommand<T1, T2, T3, TResult> : Command
{
	/// <summary>
	/// The pointer constructor performs the allocation, so the native constructor below runs on a
	/// freshly created object that this wrapper already refers to.
	/// </summary>
	[CachedScanResults(RefRangeStart = 329029, RefRangeEnd = 329072, XrefRangeStart = 329029, XrefRangeEnd = 329072, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(43)]
	public unsafe FuncCommand(Il2CppSystem.Func<T1, T2, T3, TResult> method) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<FuncCommand<T1, T2, T3, TResult>>.NativeClassPtr))
	{
		IntPtr exception;
		// A stack array of one pointer is enough, because the native constructor takes only the
		// delegate.
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(method);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_Func_4_T1_T2_T3_TResult_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exception);
		// Any exception thrown by the native constructor arrives through the out value and is
		// rethrown here as a managed exception.
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	static FuncCommand()
	{
		// The runtime type array must list T1, T2 and T3 first and TResult last, in generic
		// parameter order, so that the closed class matches this wrapper's own type arguments.
		Il2CppClassPointerStore<FuncCommand<T1, T2, T3, TResult>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("CommandSystem.dll", "SoltaVik.CommandSystem", "FuncCommand`4"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[]
		{
			Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T1>.NativeClassPtr)),
			Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T2>.NativeClassPtr)),
			Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T3>.NativeClassPtr)),
			Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TResult>.NativeClassPtr))
		})).TypeHandle.value);
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<FuncCommand<T1, T2, T3, TResult>>.NativeClassPtr);
		// The handle is set once here and read by every delegate construction. It is available
		// before the first instance is built, because the static constructor runs before that
		// point.
		NativeMethodInfoPtr__ctor_Public_Void_Func_4_T1_T2_T3_TResult_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FuncCommand<T1, T2, T3, TResult>>.NativeClassPtr, 100663446);
	}

	/// <summary>
	/// Binds this wrapper to a native object that already exists, without running any native
	/// constructor.
	/// </summary>
	public FuncCommand(IntPtr pointer) : base(pointer)
	{
	}

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Func_4_T1_T2_T3_TResult_0;
}
