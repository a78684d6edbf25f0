/*
 * Wraps the native nested class <>c of ParsedCommand, which has a static instance field, a static
 * Converter from string to ParsedArgument, and an instance method that maps a string to a
 * ParsedArgument. Its static constructor finds the nested class through the outer ParsedCommand
 * class pointer and then resolves the two fields and two methods. Every member after that works
 * through those handles with il2cpp_runtime_invoke or the static field functions.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace SoltaVik.CommandSystem;

public partial class ParsedCommand : Il2CppSystem.Object
{
	[Serializable]
	[ObfuscatedName("SoltaVik.CommandSystem.ParsedCommand/<>c")]
	public sealed class __c : Il2CppSystem.Object
	{
		private static readonly IntPtr NativeFieldInfoPtr___9;

		private static readonly IntPtr NativeFieldInfoPtr___9__16_0;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr__GetArgs_b__16_0_Internal_ParsedArgument_String_0;

		/// <summary>
		/// Static native field &lt;&gt;9 accessed through its pointer; a zero pointer reads as
		/// null, and each read makes a new wrapper.
		/// </summary>
		public static unsafe ParsedCommand.__c __9
		{
			get
			{
				IntPtr intPtr = default(IntPtr);
				IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9, &intPtr);
				return (intPtr == IntPtr.Zero) ? null : new __c(intPtr);
			}
			set
			{
				IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Static native field holding a Converter&lt;string, ParsedArgument&gt;; a zero pointer
		/// reads as null, and assigning null stores a zero pointer.
		/// </summary>
		public static unsafe Il2CppSystem.Converter<string, ParsedArgument> __9__16_0
		{
			get
			{
				IntPtr intPtr = default(IntPtr);
				IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9__16_0, &intPtr);
				return (intPtr == IntPtr.Zero) ? null : new Il2CppSystem.Converter<string, ParsedArgument>(intPtr);
			}
			set
			{
				IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9__16_0, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Allocates a native &lt;&gt;c object and runs its native constructor with no arguments,
		/// rethrowing any native exception.
		/// </summary>
		[CallerCount(2365)]
		[CachedScanResults(RefRangeStart = 12003, RefRangeEnd = 14368, XrefRangeStart = 12003, XrefRangeEnd = 14368, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe __c()
			: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<__c>.NativeClassPtr))
		{
			IntPtr val = default(IntPtr);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out val);
			Il2CppException.RaiseExceptionIfNecessary(val);
		}

		/// <summary>
		/// Converts x to a native string, passes it as the only argument to the native method, and
		/// wraps a non-zero result as a ParsedArgument; a native exception is rethrown before the
		/// result is wrapped.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 329842, XrefRangeEnd = 329846, MetadataInitTokenRva = 41119684L, MetadataInitFlagRva = 53677264L)]
		public unsafe ParsedArgument _GetArgs_b__16_0(string x)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = IL2CPP.ManagedStringToIl2Cpp(x);
			IntPtr intPtr2 = default(IntPtr);
			IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__GetArgs_b__16_0_Internal_ParsedArgument_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)(&intPtr), out intPtr2);
			Il2CppException.RaiseExceptionIfNecessary(intPtr2);
			return (intPtr3 == IntPtr.Zero) ? null : new ParsedArgument(intPtr3);
		}

		static __c()
		{
			// The nested type is looked up inside the native ParsedCommand class, so that outer
			// class pointer must already be set when this runs.
			Il2CppClassPointerStore<__c>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<ParsedCommand>.NativeClassPtr, "<>c");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<__c>.NativeClassPtr);
			NativeFieldInfoPtr___9 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9");
			NativeFieldInfoPtr___9__16_0 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9__16_0");
			NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100663511);
			NativeMethodInfoPtr__GetArgs_b__16_0_Internal_ParsedArgument_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100663512);
		}

		/// <summary>
		/// Wraps an existing native &lt;&gt;c pointer without allocating or running any native
		/// constructor.
		/// </summary>
		public __c(IntPtr pointer)
			: base(pointer)
		{
		}
	}
}
