/*
 * Wraps a native IL2CPP object of class Signature from CommandSystem.dll so managed code can use
 * it. The static constructor resolves the class pointer and the field and method handles once.
 * Instance members then work through the object's Pointer: methods run via il2cpp_runtime_invoke
 * with arguments packed into a stackalloc array of native pointers, and field properties read or
 * write memory at offsets reported by il2cpp. Constructing from a Command allocates the native
 * object and then runs its native constructor; Matches and Convert pass parsed arguments to native
 * code. The nested __c wrapper exposes a nested native type's static instance, its delegate fields
 * and two ParameterInfo tests.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace SoltaVik.CommandSystem
{
	/// <summary>
	/// An instance holds no state of its own beyond the native pointer, so two wrappers built over
	/// the same pointer read and write the same native fields.
	/// </summary>
	public unsafe class Signature : Il2CppSystem.Object
	{
		// (Token: 100663552)
		public Il2CppReferenceArray<Il2CppSystem.Reflection.ParameterInfo> parameters
		{
			[CallerCount(1)]
			[CachedScanResults(RefRangeStart = 11957, RefRangeEnd = 11958, XrefRangeStart = 11957, XrefRangeEnd = 11958, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			get
			{
				// Checks that this wrapper is backed by a native object before its pointer is
				// handed to native code.
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// The getter takes no arguments, so null is passed as the argument array; any
				// native exception comes back through exc rather than being thrown.
				var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_parameters_Public_get_Il2CppReferenceArray_1_ParameterInfo_0, Pointer, null, out var exc);
				// Rethrows a native exception as a managed one, before ret is used.
				Il2CppException.RaiseExceptionIfNecessary(exc);
				// A zero native pointer becomes null rather than a wrapper around address zero.
				return ret == IntPtr.Zero ? null : new Il2CppReferenceArray<Il2CppSystem.Reflection.ParameterInfo>(ret);
			}
			// Invokes the native setter, whose handle is looked up by the token after the getter's
			// in the static constructor.
			[CallerCount(0)]
			[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			set
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				var __args = stackalloc IntPtr[1];
				// Reference arguments travel as their native pointer; a null array is passed as
				// zero.
				__args[0] = value == null ? IntPtr.Zero : value.Pointer;
				IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_parameters_Private_set_Void_Il2CppReferenceArray_1_ParameterInfo_0, Pointer, (void**)__args, out var exc);
				Il2CppException.RaiseExceptionIfNecessary(exc);
			}
		}

		// (Token: 100663554)
		public string raw
		{
			[CallerCount(4)]
			[CachedScanResults(RefRangeStart = 330192, RefRangeEnd = 330196, XrefRangeStart = 330186, XrefRangeEnd = 330192, MetadataInitTokenRva = 41143984L, MetadataInitFlagRva = 53677290L)]
			get
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_raw_Public_get_String_0, Pointer, null, out var exc);
				Il2CppException.RaiseExceptionIfNecessary(exc);
				// Copies the returned native string into a managed string.
				return IL2CPP.Il2CppStringToManaged(ret);
			}
		}

		// (Token: 100663555)
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 330196, XrefRangeEnd = 330221, MetadataInitTokenRva = 41143972L, MetadataInitFlagRva = 53677291L)]
		public Signature(Command command) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Signature>.NativeClassPtr))
		{
			// The chained constructor has already allocated the native object; this body runs its
			// native constructor with the command pointer, so the object's fields are only set
			// once that invoke returns without an exception.
			var __args = stackalloc IntPtr[1];
			__args[0] = command == null ? IntPtr.Zero : command.Pointer;
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Internal_Void_Command_0, Pointer, (void**)__args, out var exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		// (Token: 100663556)
		[CallerCount(1)]
		[CachedScanResults(RefRangeStart = 330236, RefRangeEnd = 330237, XrefRangeStart = 330221, XrefRangeEnd = 330236, MetadataInitTokenRva = 41143948L, MetadataInitFlagRva = 53677292L)]
		public bool Matches(Il2CppReferenceArray<ParsedArgument> args)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			var __args = stackalloc IntPtr[1];
			__args[0] = args == null ? IntPtr.Zero : args.Pointer;
			var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Matches_Internal_Boolean_Il2CppReferenceArray_1_ParsedArgument_0, Pointer, (void**)__args, out var exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// A bool result comes back boxed, so it is unboxed and read through the pointer to its
			// value.
			var returnValue = *(bool*)IL2CPP.il2cpp_object_unbox(ret).ToPointer();
			return returnValue;
		}

		// (Token: 100663557)
		[CallerCount(1)]
		[CachedScanResults(RefRangeStart = 330246, RefRangeEnd = 330247, XrefRangeStart = 330237, XrefRangeEnd = 330246, MetadataInitTokenRva = 41143908L, MetadataInitFlagRva = 53677293L)]
		public Il2CppReferenceArray<Il2CppSystem.Object> Convert(Il2CppReferenceArray<ParsedArgument> args, ArgumentsParser parser)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Slot order must match the native parameter order: the parsed arguments first, then
			// the parser.
			var __args = stackalloc IntPtr[2];
			__args[0] = args == null ? IntPtr.Zero : args.Pointer;
			__args[1] = parser == null ? IntPtr.Zero : parser.Pointer;
			var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Convert_Internal_Il2CppReferenceArray_1_Object_Il2CppReferenceArray_1_ParsedArgument_ArgumentsParser_0, Pointer, (void**)__args, out var exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// A zero result maps to null; otherwise the returned native object array is wrapped
			// without copying its elements.
			return ret == IntPtr.Zero ? null : new Il2CppReferenceArray<Il2CppSystem.Object>(ret);
		}

		// Field: command
		public Command command
		{
			get
			{
				// Reads the stored reference at Pointer plus the field offset reported by il2cpp;
				// with an offset of 16, the reference is taken from the address 16 bytes past the
				// object's start. No native method runs, so no exception check follows.
				var value = (IntPtr)((byte*)Pointer.ToPointer() + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_command));
				return *(IntPtr*)value == IntPtr.Zero ? null : new Command(*(IntPtr*)value);
			}
			set
			{
				var __this = Pointer;
				var __value = (byte*)__this.ToPointer() + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_command);
				// Stores through the GC write barrier so the native collector learns of the new
				// reference; null is stored as zero.
				IL2CPP.il2cpp_gc_wbarrier_set_field(__this, (IntPtr)__value, value == null ? IntPtr.Zero : value.Pointer);
			}
		}

		// String Field: _raw
		public string _raw
		{
			get
			{
				var value = (IntPtr)((byte*)Pointer.ToPointer() + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__raw));
				// Reads the _raw field directly, without going through the native raw getter.
				return IL2CPP.Il2CppStringToManaged(*(IntPtr*)value);
			}
			set
			{
				var __this = Pointer;
				var __value = (byte*)__this.ToPointer() + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__raw);
				// A non-null managed string is first turned into a native string, and that pointer
				// is what gets stored.
				IL2CPP.il2cpp_gc_wbarrier_set_field(__this, (IntPtr)__value, value == null ? IntPtr.Zero : IL2CPP.ManagedStringToIl2Cpp(value));
			}
		}

		// Field: <parameters>k__BackingField
		public Il2CppReferenceArray<Il2CppSystem.Reflection.ParameterInfo> _parameters_k__BackingField
		{
			get
			{
				var value = (IntPtr)((byte*)Pointer.ToPointer() + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__parameters_k__BackingField));
				// Direct access to the backing field of parameters, bypassing the native getter
				// and setter.
				return *(IntPtr*)value == IntPtr.Zero ? null : new Il2CppReferenceArray<Il2CppSystem.Reflection.ParameterInfo>(*(IntPtr*)value);
			}
			set
			{
				var __this = Pointer;
				var __value = (byte*)__this.ToPointer() + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__parameters_k__BackingField);
				// Stores through the write barrier, as the other reference fields do.
				IL2CPP.il2cpp_gc_wbarrier_set_field(__this, (IntPtr)__value, value == null ? IntPtr.Zero : value.Pointer);
			}
		}

		/// <summary>
		/// These handles are set once in the static constructor; every member above depends on them
		/// being resolved before it runs.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr_command;
		private static readonly IntPtr NativeFieldInfoPtr__raw;
		private static readonly IntPtr NativeFieldInfoPtr__parameters_k__BackingField;
		private static readonly IntPtr NativeMethodInfoPtr_get_parameters_Public_get_Il2CppReferenceArray_1_ParameterInfo_0;
		private static readonly IntPtr NativeMethodInfoPtr_set_parameters_Private_set_Void_Il2CppReferenceArray_1_ParameterInfo_0;
		private static readonly IntPtr NativeMethodInfoPtr_get_raw_Public_get_String_0;
		private static readonly IntPtr NativeMethodInfoPtr__ctor_Internal_Void_Command_0;
		private static readonly IntPtr NativeMethodInfoPtr_Matches_Internal_Boolean_Il2CppReferenceArray_1_ParsedArgument_0;
		private static readonly IntPtr NativeMethodInfoPtr_Convert_Internal_Il2CppReferenceArray_1_Object_Il2CppReferenceArray_1_ParsedArgument_ArgumentsParser_0;
		static Signature()
		{
			// The class pointer must be found and the class initialised first, because every field
			// and method lookup below takes it as input.
			Il2CppClassPointerStore<Signature>.NativeClassPtr = IL2CPP.GetIl2CppClass("CommandSystem.dll", "SoltaVik.CommandSystem", "Signature");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Signature>.NativeClassPtr);
			// Fields are looked up by their native names, including the backing field's bracketed
			// name.
			NativeFieldInfoPtr_command = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Signature>.NativeClassPtr, "command");
			NativeFieldInfoPtr__raw = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Signature>.NativeClassPtr, "_raw");
			NativeFieldInfoPtr__parameters_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Signature>.NativeClassPtr, "<parameters>k__BackingField");
			// Methods are looked up by metadata token; each token must match the one noted above
			// its wrapper, with 100663553 belonging to the parameters setter.
			NativeMethodInfoPtr_get_parameters_Public_get_Il2CppReferenceArray_1_ParameterInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Signature>.NativeClassPtr, 100663552);
			NativeMethodInfoPtr_set_parameters_Private_set_Void_Il2CppReferenceArray_1_ParameterInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Signature>.NativeClassPtr, 100663553);
			NativeMethodInfoPtr_get_raw_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Signature>.NativeClassPtr, 100663554);
			NativeMethodInfoPtr__ctor_Internal_Void_Command_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Signature>.NativeClassPtr, 100663555);
			NativeMethodInfoPtr_Matches_Internal_Boolean_Il2CppReferenceArray_1_ParsedArgument_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Signature>.NativeClassPtr, 100663556);
			NativeMethodInfoPtr_Convert_Internal_Il2CppReferenceArray_1_Object_Il2CppReferenceArray_1_ParsedArgument_ArgumentsParser_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Signature>.NativeClassPtr, 100663557);
		}

		/// <summary>
		/// Wraps an existing native object without allocating it or running any native constructor;
		/// the Command constructor chains here after allocating.
		/// </summary>
		public Signature(IntPtr pointer) : base(pointer) { }


		/// <summary>
		/// Wraps the native nested type named "&lt;&gt;c" inside Signature, which holds a static
		/// instance, two delegate fields and two ParameterInfo tests.
		/// </summary>
		[Serializable]
		[ObfuscatedName("SoltaVik.CommandSystem.Signature/<>c")]
		public sealed class __c : Il2CppSystem.Object
		{
			// (Token: 100663559)
			[CallerCount(2365)]
			[CachedScanResults(RefRangeStart = 12003, RefRangeEnd = 14368, XrefRangeStart = 12003, XrefRangeEnd = 14368, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			public __c() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<__c>.NativeClassPtr))
			{
				// Runs the native parameterless constructor on the object just allocated by the
				// chained constructor.
				IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, Pointer, null, out var exc);
				Il2CppException.RaiseExceptionIfNecessary(exc);
			}

			// (Token: 100663560)
			[CallerCount(0)]
			[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 330180, XrefRangeEnd = 330185, MetadataInitTokenRva = 41124524L, MetadataInitFlagRva = 53677295L)]
			public bool __ctor_b__8_0(Il2CppSystem.Reflection.ParameterInfo x)
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				var __args = stackalloc IntPtr[1];
				__args[0] = x == null ? IntPtr.Zero : x.Pointer;
				// Passes the ParameterInfo pointer, or zero for null, to the native test.
				var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr___ctor_b__8_0_Internal_Boolean_ParameterInfo_0, Pointer, (void**)__args, out var exc);
				Il2CppException.RaiseExceptionIfNecessary(exc);
				// The boxed bool result is unboxed and read, as in Matches.
				var returnValue = *(bool*)IL2CPP.il2cpp_object_unbox(ret).ToPointer();
				return returnValue;
			}

			// (Token: 100663561)
			[CallerCount(0)]
			[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 330185, XrefRangeEnd = 330186, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			public bool _Matches_b__9_0(Il2CppSystem.Reflection.ParameterInfo x)
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				var __args = stackalloc IntPtr[1];
				__args[0] = x == null ? IntPtr.Zero : x.Pointer;
				// Same calling pattern as the other test, but invoking the handle with token
				// 100663561.
				var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Matches_b__9_0_Internal_Boolean_ParameterInfo_0, Pointer, (void**)__args, out var exc);
				Il2CppException.RaiseExceptionIfNecessary(exc);
				var returnValue = *(bool*)IL2CPP.il2cpp_object_unbox(ret).ToPointer();
				return returnValue;
			}

			// Static Field: <>9
			public static __c __9
			{
				get
				{
					IntPtr value;
					// Static fields have no instance offset, so the stored pointer is copied into
					// a local by il2cpp and then wrapped.
					IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9, &value);
					return value == IntPtr.Zero ? null : new __c(value);
				}
				set
				{
					// Writes the pointer of the given instance, or zero for null, into the static
					// field.
					IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9, (void*)(value == null ? IntPtr.Zero : value.Pointer));
				}
			}

			// Static Field: <>9__8_0
			public static Il2CppSystem.Predicate<Il2CppSystem.Reflection.ParameterInfo> __9__8_0
			{
				get
				{
					IntPtr value;
					IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9__8_0, &value);
					// This field holds a Predicate over ParameterInfo; the next one holds a Func
					// returning bool, so each getter wraps its pointer in the matching delegate
					// type.
					return value == IntPtr.Zero ? null : new Il2CppSystem.Predicate<Il2CppSystem.Reflection.ParameterInfo>(value);
				}
				set
				{
					IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9__8_0, (void*)(value == null ? IntPtr.Zero : value.Pointer));
				}
			}

			// Static Field: <>9__9_0
			public static Il2CppSystem.Func<Il2CppSystem.Reflection.ParameterInfo, bool> __9__9_0
			{
				get
				{
					IntPtr value;
					IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9__9_0, &value);
					return value == IntPtr.Zero ? null : new Il2CppSystem.Func<Il2CppSystem.Reflection.ParameterInfo, bool>(value);
				}
				set
				{
					// Stores the delegate's native pointer, or zero for null, in the static field.
					IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9__9_0, (void*)(value == null ? IntPtr.Zero : value.Pointer));
				}
			}

			private static readonly IntPtr NativeFieldInfoPtr___9;
			private static readonly IntPtr NativeFieldInfoPtr___9__8_0;
			private static readonly IntPtr NativeFieldInfoPtr___9__9_0;
			private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
			private static readonly IntPtr NativeMethodInfoPtr___ctor_b__8_0_Internal_Boolean_ParameterInfo_0;
			private static readonly IntPtr NativeMethodInfoPtr__Matches_b__9_0_Internal_Boolean_ParameterInfo_0;
			static __c()
			{
				// The nested type is found through Signature's class pointer, so that pointer must
				// already be set before this lookup runs.
				Il2CppClassPointerStore<__c>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<Signature>.NativeClassPtr, "<>c");
				IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<__c>.NativeClassPtr);
				NativeFieldInfoPtr___9 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9");
				NativeFieldInfoPtr___9__8_0 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9__8_0");
				NativeFieldInfoPtr___9__9_0 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9__9_0");
				// Tokens here must match the ones noted above the constructor and the two tests.
				NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100663559);
				NativeMethodInfoPtr___ctor_b__8_0_Internal_Boolean_ParameterInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100663560);
				NativeMethodInfoPtr__Matches_b__9_0_Internal_Boolean_ParameterInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100663561);
			}

			/// <summary>
			/// Wraps an existing native instance; the static field getters use this to return __c
			/// values.
			/// </summary>
			public __c(IntPtr pointer) : base(pointer) { }
		}
	}
}
