/*
 * Wraps a native console exception so managed code can create it, read and replace the type and
 * member it refers to, and read its message. The static constructor resolves the native class, its
 * two fields and two methods once, and every other member works through those handles. The field
 * properties read and write the native object's memory at offsets reported by the runtime. The
 * constructor and Message hand their work to the native runtime and turn any native exception into
 * a managed one.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;

namespace SoltaVik.CommandSystem
{
    public class CommandBuildingException : CommandSystemException
    {
        private static readonly IntPtr NativeFieldInfoPtr_type;
        private static readonly IntPtr NativeFieldInfoPtr_member;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Type_MemberInfo_Exception_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_Message_Public_Virtual_get_String_0;

        /// <summary>
        /// Runs once, before any member is used. The handles set here are what every property,
        /// Message and the three-argument constructor rely on. The class is initialised natively
        /// before its fields and methods are looked up.
        /// </summary>
        static CommandBuildingException()
        {
            Il2CppClassPointerStore<CommandBuildingException>.NativeClassPtr = IL2CPP.GetIl2CppClass("CommandSystem.dll", "SoltaVik.CommandSystem", "CommandBuildingException");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CommandBuildingException>.NativeClassPtr);
            NativeFieldInfoPtr_type = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CommandBuildingException>.NativeClassPtr, "type");
            NativeFieldInfoPtr_member = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CommandBuildingException>.NativeClassPtr, "member");
            NativeMethodInfoPtr__ctor_Public_Void_Type_MemberInfo_Exception_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CommandBuildingException>.NativeClassPtr, 100663461);
            NativeMethodInfoPtr_get_Message_Public_Virtual_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CommandBuildingException>.NativeClassPtr, 100663462);
        }

        /// <summary>
        /// Binds this wrapper to an existing native object without running any native constructor.
        /// The three-argument constructor also goes through here, with a newly allocated object.
        /// </summary>
        public unsafe CommandBuildingException(IntPtr pointer) : base(pointer)
        {
        }

        public unsafe Il2CppSystem.Type type
        {
            get
            {
                // The field sits at the object's address plus the runtime's offset. For example,
                // an object at 0x1000 with an offset of 0x10 gives 0x1010, which is where the
                // stored reference is read.
                IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_type);
                IntPtr pointer = *(IntPtr*)fieldAddress;
                // A zero reference reads as null. Any other value gets a new wrapper on each read,
                // so two reads give distinct managed objects for the same native one.
                return pointer == IntPtr.Zero ? null : new Il2CppSystem.Type(pointer);
            }
            set
            {
                IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The store goes through the GC write barrier so the native collector tracks the
                // new reference, which a raw pointer write would skip.
                IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_type), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        public unsafe Il2CppSystem.Reflection.MemberInfo member
        {
            get
            {
                IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_member);
                IntPtr pointer = *(IntPtr*)fieldAddress;
                return pointer == IntPtr.Zero ? null : new Il2CppSystem.Reflection.MemberInfo(pointer);
            }
            set
            {
                IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_member), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        public override unsafe string Message
        {
            [CallerCount(0)]
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 329167, XrefRangeEnd = 329203, MetadataInitTokenRva = 41153804L, MetadataInitFlagRva = 53677191L)]
            get
            {
                // The result is discarded, so this call serves only to check that the wrapper is
                // bound before anything is invoked.
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception;
                // The override is resolved from the object's runtime class, so a native subclass's
                // Message is the one called. It takes no arguments, hence the null argument array.
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_Message_Public_Virtual_get_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                return IL2CPP.Il2CppStringToManaged(result);
            }
        }

        /// <summary>
        /// Allocates a native object, binds it through the pointer constructor, then runs the
        /// native constructor on it with the three arguments.
        /// </summary>
        [CallerCount(4)]
        [CachedScanResults(RefRangeStart = 329163, RefRangeEnd = 329167, XrefRangeStart = 329156, XrefRangeEnd = 329163, MetadataInitTokenRva = 41154192L, MetadataInitFlagRva = 53677203L)]
        public unsafe CommandBuildingException(Il2CppSystem.Type type, Il2CppSystem.Reflection.MemberInfo member, Il2CppSystem.Exception innerException)
          : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CommandBuildingException>.NativeClassPtr))
        {
            IntPtr exception;
            IntPtr* voidPointerArray = stackalloc IntPtr[3];

            *voidPointerArray = IL2CPP.Il2CppObjectBaseToPtr(type);
            // Slots follow the native constructor's parameter order (type, member, inner
            // exception), so reordering them would hand the wrong object to each parameter.
            voidPointerArray[1] = IL2CPP.Il2CppObjectBaseToPtr(member);
            voidPointerArray[2] = IL2CPP.Il2CppObjectBaseToPtr(innerException);

            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_Type_MemberInfo_Exception_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) voidPointerArray, out exception);
            // A native exception thrown by the constructor surfaces here as a managed exception
            // out of this constructor.
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }
    }
}
