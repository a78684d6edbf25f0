// Stand-in for Il2CppInterop.Runtime: the IL2CPP exports the proxies call, the class pointer store,
// Il2CppException and Il2CppType, all over the stand-in runtime in Runtime.cs.
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppInterop.Runtime;

public static unsafe class IL2CPP
{
    public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className) =>
        NativeRuntime.FindClass(assemblyName, namespaze, className)?.Pointer ?? IntPtr.Zero;

    public static IntPtr GetIl2CppNestedType(IntPtr enclosingType, string nestedTypeName) =>
        NativeClass.From(enclosingType).Nested(nestedTypeName).Pointer;

    public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName) => NativeClass.From(clazz).Field(fieldName).Pointer;

    public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token) => NativeClass.From(clazz).Method(token).Pointer;

    public static void il2cpp_runtime_class_init(IntPtr klass) => NativeClass.From(klass).EnsureInitialized();

    public static IntPtr il2cpp_object_new(IntPtr klass) => NativeRuntime.NewObject(NativeClass.From(klass));

    public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, out IntPtr exc)
    {
        var nativeMethod = NativeMethod.From(method);
        var args = new IntPtr[nativeMethod.ParameterCount];
        for (var i = 0; i < args.Length; i++)
            args[i] = ((IntPtr*)param)[i];
        return NativeRuntime.Invoke(nativeMethod, obj, args, out exc);
    }

    public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method) =>
        NativeRuntime.ClassOfObject(obj).Override(NativeMethod.From(method)).Pointer;

    public static uint il2cpp_field_get_offset(IntPtr field) => (uint)NativeField.From(field).Offset;

    /// <summary>
    /// Stores the pointer directly in this stub, whereas IL2CPP's export also applies its garbage
    /// collector's write barrier to the store.
    /// </summary>
    public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr gcObj) => *(IntPtr*)targetAddress = gcObj;

    public static void il2cpp_field_static_get_value(IntPtr field, void* value) => *(IntPtr*)value = NativeClass.StaticSlot(NativeField.From(field));

    public static void il2cpp_field_static_set_value(IntPtr field, void* value) => NativeClass.StaticSlot(NativeField.From(field)) = (IntPtr)value;

    public static IntPtr il2cpp_object_unbox(IntPtr obj) => obj + NativeRuntime.HeaderSize;

    /// <summary>
    /// A type pointer is the class pointer itself in this stub, unlike IL2CPP, where
    /// il2cpp_class_get_type gives a separate Il2CppType and il2cpp_class_from_type maps it back to
    /// the class.
    /// </summary>
    public static IntPtr il2cpp_class_get_type(IntPtr klass) => klass;

    public static IntPtr il2cpp_class_from_type(IntPtr type) => type;

    public static string Il2CppStringToManaged(IntPtr il2CppString) => NativeRuntime.ToManagedString(il2CppString);

    public static IntPtr ManagedStringToIl2Cpp(string str) => NativeRuntime.NewString(str);

    public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

    public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj) => obj?.Pointer ?? throw new NullReferenceException();
}

public static class Il2CppClassPointerStore<T>
{
    public static IntPtr NativeClassPtr;

    static Il2CppClassPointerStore()
    {
        // A game proxy sets the pointer in its own static constructor; any other type is asked of the runtime.
        if (NativeRuntime.IsGameProxy(typeof(T)))
            RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
        else
            NativeClassPtr = NativeRuntime.ClassOf(typeof(T)).Pointer;
    }
}

public class Il2CppException : Exception
{
    public Il2CppException(IntPtr exception) { Il2CppObject = new Il2CppSystem.Exception(exception); }

    public Il2CppSystem.Exception Il2CppObject { get; }

    public override string Message => Il2CppObject.Message;

    public static void RaiseExceptionIfNecessary(IntPtr returnedException)
    {
        if (returnedException != IntPtr.Zero)
            throw new Il2CppException(returnedException);
    }
}

public static class Il2CppType
{
    public static Il2CppSystem.Type Of<T>() =>
        Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr));
}
