/*
 * Wraps a native exception object that reports a cast matching several conflicting types, and
 * hands all its work to the native runtime. The static constructor resolves the native class, the
 * cast and conflicts fields and the handles for the constructor and for Message, and every other
 * member uses those cached handles. The two-argument constructor gets a blank native object
 * through the pointer constructor, then runs the native constructor with the converted cast string
 * and the conflicts array. Message and both properties read or write the native object's memory
 * directly, so the wrapper keeps nothing but its pointer. Any native exception raised along the
 * way is rethrown as a managed one.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using System;
using SoltaVik.CommandSystem;

namespace SoltaVik.CommandSystem
{
    public class AmbiguousExplicitCastException : CommandSystemException
    {
        private static readonly IntPtr NativeFieldInfoPtr_cast;

        private static readonly IntPtr NativeFieldInfoPtr_conflicts;

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_Il2CppReferenceArray_1_Type_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_Message_Public_Virtual_get_String_0;

        [CallerCount(1)]
        [CachedScanResults(RefRangeStart = 329631, RefRangeEnd = 329632, XrefRangeStart = 329631, XrefRangeEnd = 329632, MetadataInitTokenRva = 41154208L, MetadataInitFlagRva = 53677202L)]
        public unsafe AmbiguousExplicitCastException(string cast, Il2CppReferenceArray<Il2CppSystem.Type> conflicts) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AmbiguousExplicitCastException>.NativeClassPtr))
        {
            IntPtr exception;
            // Two argument slots, in the native constructor's parameter order: the cast string
            // first, then the conflicts array.
            IntPtr* ptr = stackalloc IntPtr[2];
            *ptr = IL2CPP.ManagedStringToIl2Cpp(cast);
            ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(conflicts);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_Il2CppReferenceArray_1_Type_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exception);
            // A failure inside the native constructor surfaces here as a managed exception.
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        public override unsafe string Message
        {
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 329661, XrefRangeEnd = 329673, MetadataInitTokenRva = 41825108L, MetadataInitFlagRva = 53677172L)]
            [CallerCount(0)]
            get
            {
                // The result is discarded: the call only makes the getter fail early when the
                // wrapper has no native object.
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception;
                // Virtual lookup on the live object lets a native override build the text, which
                // may draw on both cast and conflicts.
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_Message_Public_Virtual_get_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                return IL2CPP.Il2CppStringToManaged(result);
            }
        }

        static AmbiguousExplicitCastException()
        {
            Il2CppClassPointerStore<AmbiguousExplicitCastException>.NativeClassPtr = IL2CPP.GetIl2CppClass("CommandSystem.dll", "SoltaVik.CommandSystem", "AmbiguousExplicitCastException");
            // Class initialisation has to come before the field and method lookups below, which
            // need a ready class.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AmbiguousExplicitCastException>.NativeClassPtr);
            AmbiguousExplicitCastException.NativeFieldInfoPtr_cast = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AmbiguousExplicitCastException>.NativeClassPtr, "cast");
            // Each field handle is resolved once here, and the accessors turn it into an offset on
            // every read or write.
            AmbiguousExplicitCastException.NativeFieldInfoPtr_conflicts = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AmbiguousExplicitCastException>.NativeClassPtr, "conflicts");
            AmbiguousExplicitCastException.NativeMethodInfoPtr__ctor_Public_Void_String_Il2CppReferenceArray_1_Type_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AmbiguousExplicitCastException>.NativeClassPtr, 100663477);
            AmbiguousExplicitCastException.NativeMethodInfoPtr_get_Message_Public_Virtual_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AmbiguousExplicitCastException>.NativeClassPtr, 100663478);
        }

        public AmbiguousExplicitCastException(IntPtr pointer) : base(pointer)
        {
        }

        public unsafe string cast
        {
            get
            {
                // The address of the cast field is the object's base pointer plus that field's
                // offset.
                IntPtr intPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AmbiguousExplicitCastException.NativeFieldInfoPtr_cast));
                return IL2CPP.Il2CppStringToManaged(*(IntPtr*)((void*)intPtr));
            }
            set
            {
                IntPtr pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The write barrier keeps the native garbage collector informed of the new string
                // reference stored in the object.
                IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, (IntPtr)((byte*)(void*)pointer + (int)IL2CPP.il2cpp_field_get_offset(AmbiguousExplicitCastException.NativeFieldInfoPtr_cast)), IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        public unsafe Il2CppReferenceArray<Il2CppSystem.Type> conflicts
        {
            get
            {
                IntPtr intPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AmbiguousExplicitCastException.NativeFieldInfoPtr_conflicts));
                // This is the raw native reference held in the conflicts field, read straight from
                // the object's memory.
                IntPtr intPtr2 = *(IntPtr*)((void*)intPtr);
                Il2CppReferenceArray<Il2CppSystem.Type> result;
                // A zero pointer yields null rather than a wrapper around nothing, so callers must
                // check for null before enumerating the types.
                if (intPtr2 == IntPtr.Zero)
                {
                    result = null;
                }
                else
                {
                    // Wraps the existing native array, so later reads see that same native
                    // storage.
                    result = new Il2CppReferenceArray<Il2CppSystem.Type>(intPtr2);
                }
                return result;
            }
            set
            {
                IntPtr pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The array's native pointer is stored through the write barrier so the collector
                // tracks the new reference.
                IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, (IntPtr)((byte*)(void*)pointer + (int)IL2CPP.il2cpp_field_get_offset(AmbiguousExplicitCastException.NativeFieldInfoPtr_conflicts)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
    }
}
