/*
 * Wraps the native ActionCommand classes of CommandSystem.dll, with zero to four type parameters,
 * so managed code can create and hold them as Command objects. Each static constructor resolves
 * the native class, closing the open generic over the type arguments when there are any. It then
 * initialises that class and looks up the native constructor by token. Each delegate constructor
 * allocates a native object of that class and runs the native constructor on it with the
 * delegate's pointer, while the IntPtr constructor only wraps an object that already exists.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using SoltaVik.CommandSystem;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

#nullable enable

namespace SoltaVik.CommandSystem
{
    /// <summary>
    /// Non-generic form, taking an Il2CppSystem.Action with no arguments; its class is found by
    /// name alone, with no generic closing.
    /// </summary>
    public class ActionCommand : Command
    {

        /// <summary>
        /// Creates a new native object: the chained constructor allocates an instance of the
        /// resolved class and binds this wrapper to it, then the body runs the native constructor
        /// on that instance. C# runs the static constructor before the instance is created, so both
        /// the class pointer and the constructor handle are set by the time they are read.
        /// </summary>
        [CallerCount(1)]
        [CachedScanResults(RefRangeStart = 329026, RefRangeEnd = 329027, XrefRangeStart = 329025, XrefRangeEnd = 329026, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe ActionCommand(Il2CppSystem.Action method)
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ActionCommand>.NativeClassPtr))
        {
            // The native call takes its arguments as an array of pointers in parameter order; the
            // constructor has one parameter, so one slot holds the delegate's native pointer.
            IntPtr* ptr = stackalloc IntPtr[1];
            ptr[0] = IL2CPP.Il2CppObjectBaseToPtr(method);
            // The instance argument is this wrapper's own new native object; an exception thrown
            // natively comes back through exc rather than unwinding into managed code.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_Action_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
            // Turns a non-zero native exception into a managed throw, so a failing native
            // constructor makes the whole construction fail here.
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Wraps an existing native object by pointer without running the native constructor; the
        /// delegate constructor above chains to it after allocating.
        /// </summary>
        public ActionCommand(IntPtr pointer)
            : base(pointer)
        {
        }

        /// <summary>
        /// Native handle of the one-argument constructor, set once in the static constructor and
        /// read by every delegate construction.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Action_0;

        static ActionCommand()
        {
            // The non-generic class is found by assembly, namespace and class name.
            Il2CppClassPointerStore<ActionCommand>.NativeClassPtr = IL2CPP.GetIl2CppClass("CommandSystem.dll", "SoltaVik.CommandSystem", "ActionCommand");
            // Runs the native class's own static initialisation before any instance is made or
            // method looked up.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ActionCommand>.NativeClassPtr);
            // The constructor is looked up by token within this class pointer, so the handle
            // belongs to that exact class.
            NativeMethodInfoPtr__ctor_Public_Void_Action_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ActionCommand>.NativeClassPtr, 100663438);
        }
    }

    /// <summary>
    /// Same pattern for one type argument. Each closed form, such as ActionCommand&lt;A&gt;, gets
    /// its own static fields and its own static constructor run, so every instantiation resolves
    /// its own native class and constructor.
    /// </summary>
    public class ActionCommand<T1> : Command
    {
        [CallerCount(43)]
        [CachedScanResults(RefRangeStart = 329029, RefRangeEnd = 329072, XrefRangeStart = 329027, XrefRangeEnd = 329029, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe ActionCommand(Il2CppSystem.Action<T1> method)
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ActionCommand<T1>>.NativeClassPtr))
        {
            IntPtr* ptr = stackalloc IntPtr[1];
            ptr[0] = IL2CPP.Il2CppObjectBaseToPtr(method);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_Action_1_T1_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        public ActionCommand(IntPtr pointer)
            : base(pointer)
        {
        }

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Action_1_T1_0;

        static ActionCommand()
        {
            // Builds the closed native type: the open class ActionCommand`1 is read by name and
            // turned into a type, then closed with MakeGenericType over the native type stored for
            // T1. The class of that closed type's handle becomes this wrapper's class pointer.
            // This relies on the store already holding a class pointer for T1.
            Il2CppClassPointerStore<ActionCommand<T1>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("CommandSystem.dll", "SoltaVik.CommandSystem", "ActionCommand`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[1]
            {
                Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T1>.NativeClassPtr))
            })).TypeHandle.value);
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ActionCommand<T1>>.NativeClassPtr);
            // Looked up on the closed class rather than the open one, so the handle matches the
            // instantiation being built.
            NativeMethodInfoPtr__ctor_Public_Void_Action_1_T1_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ActionCommand<T1>>.NativeClassPtr, 100663439);
        }
    }

    /// <summary>
    /// Two-argument form; its static constructor closes ActionCommand`2 over T1 and T2 in
    /// declaration order, so the native type arguments line up with the Action&lt;T1, T2&gt; the
    /// constructor receives.
    /// </summary>
    public class ActionCommand<T1, T2> : Command
    {
        [CallerCount(43)]
        [CachedScanResults(RefRangeStart = 329029, RefRangeEnd = 329072, XrefRangeStart = 329029, XrefRangeEnd = 329072, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe ActionCommand(Il2CppSystem.Action<T1, T2> method)
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ActionCommand<T1, T2>>.NativeClassPtr))
        {
            IntPtr* ptr = stackalloc IntPtr[1];
            ptr[0] = IL2CPP.Il2CppObjectBaseToPtr(method);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_Action_2_T1_T2_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        public ActionCommand(IntPtr pointer)
            : base(pointer)
        {
        }

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Action_2_T1_T2_0;

        static ActionCommand()
        {
            Il2CppClassPointerStore<ActionCommand<T1, T2>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("CommandSystem.dll", "SoltaVik.CommandSystem", "ActionCommand`2"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[2]
            {
                Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T1>.NativeClassPtr)),
                Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T2>.NativeClassPtr))
            })).TypeHandle.value);
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ActionCommand<T1, T2>>.NativeClassPtr);
            NativeMethodInfoPtr__ctor_Public_Void_Action_2_T1_T2_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ActionCommand<T1, T2>>.NativeClassPtr, 100663440);
        }
    }

    /// <summary>
    /// Three-argument form, built the same way with ActionCommand`3 closed over T1, T2 and T3.
    /// </summary>
    public class ActionCommand<T1, T2, T3> : Command
    {
        [CallerCount(43)]
        [CachedScanResults(RefRangeStart = 329029, RefRangeEnd = 329072, XrefRangeStart = 329029, XrefRangeEnd = 329072, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe ActionCommand(Il2CppSystem.Action<T1, T2, T3> method)
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ActionCommand<T1, T2, T3>>.NativeClassPtr))
        {
            IntPtr* ptr = stackalloc IntPtr[1];
            ptr[0] = IL2CPP.Il2CppObjectBaseToPtr(method);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_Action_3_T1_T2_T3_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        public ActionCommand(IntPtr pointer)
            : base(pointer)
        {
        }

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Action_3_T1_T2_T3_0;

        static ActionCommand()
        {
            Il2CppClassPointerStore<ActionCommand<T1, T2, T3>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("CommandSystem.dll", "SoltaVik.CommandSystem", "ActionCommand`3"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[3]
            {
                Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T1>.NativeClassPtr)),
                Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T2>.NativeClassPtr)),
                Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T3>.NativeClassPtr))
            })).TypeHandle.value);
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ActionCommand<T1, T2, T3>>.NativeClassPtr);
            NativeMethodInfoPtr__ctor_Public_Void_Action_3_T1_T2_T3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ActionCommand<T1, T2, T3>>.NativeClassPtr, 100663441);
        }
    }

    /// <summary>
    /// Four-argument form, closing ActionCommand`4 over T1 to T4; as in the other forms, the
    /// delegate is the single native constructor argument.
    /// </summary>
    public class ActionCommand<T1, T2, T3, T4> : Command
    {
        [CallerCount(43)]
        [CachedScanResults(RefRangeStart = 329029, RefRangeEnd = 329072, XrefRangeStart = 329029, XrefRangeEnd = 329072, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe ActionCommand(Il2CppSystem.Action<T1, T2, T3, T4> method)
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ActionCommand<T1, T2, T3, T4>>.NativeClassPtr))
        {
            IntPtr* ptr = stackalloc IntPtr[1];
            ptr[0] = IL2CPP.Il2CppObjectBaseToPtr(method);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_Action_4_T1_T2_T3_T4_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        public ActionCommand(IntPtr pointer)
            : base(pointer)
        {
        }

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Action_4_T1_T2_T3_T4_0;

        static ActionCommand()
        {
            Il2CppClassPointerStore<ActionCommand<T1, T2, T3, T4>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("CommandSystem.dll", "SoltaVik.CommandSystem", "ActionCommand`4"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[4]
            {
                Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T1>.NativeClassPtr)),
                Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T2>.NativeClassPtr)),
                Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T3>.NativeClassPtr)),
                Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T4>.NativeClassPtr))
            })).TypeHandle.value);
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ActionCommand<T1, T2, T3, T4>>.NativeClassPtr);
            NativeMethodInfoPtr__ctor_Public_Void_Action_4_T1_T2_T3_T4_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ActionCommand<T1, T2, T3, T4>>.NativeClassPtr, 100663442);
        }
    }
}
