/*
 * Wraps the native exception raised when a parser is registered twice, exposing the offending
 * ParserAttribute and the native message. The static constructor resolves the class, field and
 * method handles once. The parser property reads and writes native memory directly. The
 * constructor and Message call into the runtime and convert native failures into managed
 * exceptions.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;

namespace SoltaVik.CommandSystem
{
    public class DuplicatedParserException : CommandSystemException
    {
        private static readonly IntPtr NativeFieldInfoPtr_parser;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_ParserAttribute_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_Message_Public_Virtual_get_String_0;

        /// <summary>
        /// The handles resolved here are shared by every instance, and the property, Message and
        /// the one-argument constructor all depend on them being set first.
        /// </summary>
        static DuplicatedParserException()
        {
            Il2CppClassPointerStore<DuplicatedParserException>.NativeClassPtr = IL2CPP.GetIl2CppClass("CommandSystem.dll", "SoltaVik.CommandSystem", "DuplicatedParserException");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<DuplicatedParserException>.NativeClassPtr);
            NativeFieldInfoPtr_parser = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DuplicatedParserException>.NativeClassPtr, "parser");
            NativeMethodInfoPtr__ctor_Public_Void_ParserAttribute_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DuplicatedParserException>.NativeClassPtr, 100663463);
            NativeMethodInfoPtr_get_Message_Public_Virtual_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DuplicatedParserException>.NativeClassPtr, 100663464);
        }

        /// <summary>
        /// Wraps an already existing native object, and no native constructor runs.
        /// </summary>
        public unsafe DuplicatedParserException(IntPtr pointer) : base(pointer)
        {
        }

        public unsafe ParserAttribute parser
        {
            get
            {
                // The address is the object pointer plus the runtime-reported offset of the parser
                // field.
                IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_parser);
                IntPtr pointer = *(IntPtr*)fieldAddress;
                // Zero reads as null, and any other reference gets a new ParserAttribute wrapper
                // on each read.
                return pointer == IntPtr.Zero ? null : new ParserAttribute(pointer);
            }
            set
            {
                IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The write barrier keeps the native GC aware of the stored reference, where a
                // plain pointer store would not.
                IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_parser), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        public override unsafe string Message
        {
            [CallerCount(0)]
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 329203, XrefRangeEnd = 329208, MetadataInitTokenRva = 41102792L, MetadataInitFlagRva = 53677243L)]
            get
            {
                // Only checks that the wrapper is bound, and its result is unused.
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception;
                // Dispatches virtually through the object's class so that an override further down
                // is the one called, with no arguments passed.
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_Message_Public_Virtual_get_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                return IL2CPP.Il2CppStringToManaged(result);
            }
        }

        /// <summary>
        /// Creates the native object, binds it, then runs the native constructor with the parser as
        /// the sole argument. A native exception during that call is raised as a managed one.
        /// </summary>
        [CallerCount(2)]
        [CachedScanResults(RefRangeStart = 329139, RefRangeEnd = 329141, XrefRangeStart = 329139, XrefRangeEnd = 329141, MetadataInitTokenRva = 41154208L, MetadataInitFlagRva = 53677202L)]
        public unsafe DuplicatedParserException(ParserAttribute parser)
          : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<DuplicatedParserException>.NativeClassPtr))
        {
            IntPtr exception;
            // One slot, holding the parser's native pointer, to match the native constructor's
            // single parameter.
            IntPtr* voidPointerArray = stackalloc IntPtr[1];
            *voidPointerArray = IL2CPP.Il2CppObjectBaseToPtr(parser);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_ParserAttribute_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) voidPointerArray, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }
    }
}
