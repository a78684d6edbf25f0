/*
 * Wraps the native exception raised when no parser exists for a type, exposing that type and the
 * native message. Handles for the class, its type field and two methods are looked up once in the
 * static constructor. The type property reads and writes native memory at the field's offset. The
 * constructor and Message invoke native code and surface its exceptions as managed ones.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;

namespace SoltaVik.CommandSystem
{
    public class NoValidParserFoundException : CommandSystemException
    {
        private static readonly IntPtr NativeFieldInfoPtr_type;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Type_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_Message_Public_Virtual_get_String_0;

        /// <summary>
        /// Must complete before any instance member runs, since each of them dereferences the
        /// handles stored here. The class is initialised natively before its members are looked up.
        /// </summary>
        static NoValidParserFoundException()
        {
            Il2CppClassPointerStore<NoValidParserFoundException>.NativeClassPtr = IL2CPP.GetIl2CppClass("CommandSystem.dll", "SoltaVik.CommandSystem", "NoValidParserFoundException");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<NoValidParserFoundException>.NativeClassPtr);
            NativeFieldInfoPtr_type = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NoValidParserFoundException>.NativeClassPtr, "type");
            NativeMethodInfoPtr__ctor_Public_Void_Type_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NoValidParserFoundException>.NativeClassPtr, 100663465);
            NativeMethodInfoPtr_get_Message_Public_Virtual_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NoValidParserFoundException>.NativeClassPtr, 100663466);
        }

        /// <summary>
        /// Binds to an existing native object, and it is used by the one-argument constructor right
        /// after allocation.
        /// </summary>
        public unsafe NoValidParserFoundException(IntPtr pointer) : base(pointer)
        {
        }

        public unsafe Il2CppSystem.Type type
        {
            get
            {
                // The field address is the object pointer plus the runtime-reported offset of
                // type.
                IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_type);
                IntPtr pointer = *(IntPtr*)fieldAddress;
                // Returns null for a zero reference, and otherwise a new Il2CppSystem.Type wrapper
                // on every read.
                return pointer == IntPtr.Zero ? null : new Il2CppSystem.Type(pointer);
            }
            set
            {
                IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Stored through the write barrier rather than a plain write, so the native
                // collector sees the reference.
                IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_type), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        public override unsafe string Message
        {
            [CallerCount(0)]
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 329208, XrefRangeEnd = 329213, MetadataInitTokenRva = 41804744L, MetadataInitFlagRva = 53677250L)]
            get
            {
                // Only checks that the wrapper is bound, and its result is unused.
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception;
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_Message_Public_Virtual_get_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
                // Converts a native exception from the getter into a managed one before the
                // returned string is converted.
                Il2CppException.RaiseExceptionIfNecessary(exception);
                return IL2CPP.Il2CppStringToManaged(result);
            }
        }

        /// <summary>
        /// Allocation, binding and the native constructor run in that order, and the native
        /// constructor receives the type as its only argument.
        /// </summary>
        [CallerCount(2)]
        [CachedScanResults(RefRangeStart = 329139, RefRangeEnd = 329141, XrefRangeStart = 329139, XrefRangeEnd = 329141, MetadataInitTokenRva = 41154208L, MetadataInitFlagRva = 53677202L)]
        public unsafe NoValidParserFoundException(Il2CppSystem.Type type)
          : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<NoValidParserFoundException>.NativeClassPtr))
        {
            IntPtr exception;
            IntPtr* voidPointerArray = stackalloc IntPtr[1];
            *voidPointerArray = IL2CPP.Il2CppObjectBaseToPtr(type);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_Type_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) voidPointerArray, out exception);
            // Any native exception from the constructor is rethrown here as a managed one, so the
            // constructor does not complete.
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }
    }
}
