/*
 * Wraps a native exception object that reports a requested cast with no explicit conversion, and
 * hands all its work to the native runtime. The static constructor resolves the native class, the
 * cast field and the handles for the constructor and for Message once, and every other member
 * relies on those handles. The string constructor first gets a blank native object through the
 * pointer constructor, then runs the native constructor on it. Message and the cast property read
 * or write that native object directly, so the wrapper holds no state of its own beyond its
 * pointer.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using System;
using SoltaVik.CommandSystem;

namespace SoltaVik.CommandSystem
{
    public class ExplicitCastNotFoundException : CommandSystemException
    {
        private static readonly IntPtr NativeFieldInfoPtr_cast;

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_Message_Public_Virtual_get_String_0;

        [CallerCount(2)]
        [CachedScanResults(RefRangeStart = 329139, RefRangeEnd = 329141, XrefRangeStart = 329139, XrefRangeEnd = 329141, MetadataInitTokenRva = 41154208L, MetadataInitFlagRva = 53677202L)]
        public unsafe ExplicitCastNotFoundException(string cast) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ExplicitCastNotFoundException>.NativeClassPtr))
        {
            IntPtr exception;
            // The native invoke takes an array of pointers to arguments, so one slot holds the
            // single converted string.
            IntPtr* ptr = stackalloc IntPtr[1];
            *ptr = IL2CPP.ManagedStringToIl2Cpp(cast);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exception);
            // Any exception thrown inside the native constructor comes back through exception and is
            // raised here as a managed one, instead of leaving a half-built object unnoticed.
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        public override unsafe string Message
        {
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 329658, XrefRangeEnd = 329661, MetadataInitTokenRva = 41854940L, MetadataInitFlagRva = 53677245L)]
            [CallerCount(0)]
            get
            {
                // The result is discarded: the call only makes the getter fail early when the
                // wrapper has no native object.
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception;
                // The native getter takes no arguments, so a null argument array is passed.
                // The method is resolved virtually on the actual native object, so an override in
                // a native subclass supplies the text.
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_Message_Public_Virtual_get_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                return IL2CPP.Il2CppStringToManaged(result);
            }
        }

        static ExplicitCastNotFoundException()
        {
            Il2CppClassPointerStore<ExplicitCastNotFoundException>.NativeClassPtr = IL2CPP.GetIl2CppClass("CommandSystem.dll", "SoltaVik.CommandSystem", "ExplicitCastNotFoundException");
            // The class must be initialised before its field and method handles are looked up and
            // used.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ExplicitCastNotFoundException>.NativeClassPtr);
            ExplicitCastNotFoundException.NativeFieldInfoPtr_cast = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ExplicitCastNotFoundException>.NativeClassPtr, "cast");
            ExplicitCastNotFoundException.NativeMethodInfoPtr__ctor_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ExplicitCastNotFoundException>.NativeClassPtr, 100663475);
            ExplicitCastNotFoundException.NativeMethodInfoPtr_get_Message_Public_Virtual_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ExplicitCastNotFoundException>.NativeClassPtr, 100663476);
        }

        public ExplicitCastNotFoundException(IntPtr pointer) : base(pointer)
        {
        }

        public unsafe string cast
        {
            get
            {
                // The field address is the object pointer plus the field's offset, recomputed on
                // every access from the cached field handle.
                IntPtr intPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ExplicitCastNotFoundException.NativeFieldInfoPtr_cast));
                return IL2CPP.Il2CppStringToManaged(*(IntPtr*)((void*)intPtr));
            }
            set
            {
                IntPtr pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Storing through the write barrier keeps the native garbage collector aware of
                // the new string reference.
                IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, (IntPtr)((byte*)(void*)pointer + (int)IL2CPP.il2cpp_field_get_offset(ExplicitCastNotFoundException.NativeFieldInfoPtr_cast)), IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }
    }
}
