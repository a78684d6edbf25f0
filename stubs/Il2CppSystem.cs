// Stand-in for the game's Il2CppSystem proxies (its mscorlib as Il2CppInterop generates it): thin wrappers
// over native objects of the stand-in runtime, whose System classes mirror .NET's types. A managed enum
// value or delegate converts to a native one.
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppSystem
{
    public class Object : Il2CppObjectBase
    {
        public Object(IntPtr pointer) : base(pointer) { }

        public override string ToString() => InvokeVirtual(typeof(object), "ToString");

        private protected unsafe string InvokeVirtual(System.Type declaringType, string name)
        {
            var method = NativeRuntime.ClassOf(declaringType).Method(name).Pointer;
            var result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(Pointer, method), Pointer, null, out var exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            return IL2CPP.Il2CppStringToManaged(result);
        }
    }

    public class Exception : Object
    {
        public Exception(IntPtr pointer) : base(pointer) { }

        public virtual string Message => InvokeVirtual(typeof(System.Exception), "get_Message");
    }

    public class Attribute : Object
    {
        public Attribute(IntPtr pointer) : base(pointer) { }
    }

    public class Enum : Object
    {
        public Enum(IntPtr pointer) : base(pointer) { }

        public static implicit operator Enum(System.Enum value) => new(NativeRuntime.ToNative(value));
    }

    public class Delegate : Object
    {
        public Delegate(IntPtr pointer) : base(pointer) { }
    }

    public class Action : Delegate
    {
        public Action(IntPtr pointer) : base(pointer) { }

        public static implicit operator Action(System.Action method) => new(NativeRuntime.ToNative(method));
    }

    public class Action<T1> : Delegate
    {
        public Action(IntPtr pointer) : base(pointer) { }

        public static implicit operator Action<T1>(System.Action<T1> method) => new(NativeRuntime.ToNative(method));
    }

    public class Action<T1, T2> : Delegate
    {
        public Action(IntPtr pointer) : base(pointer) { }

        public static implicit operator Action<T1, T2>(System.Action<T1, T2> method) => new(NativeRuntime.ToNative(method));
    }

    public class Action<T1, T2, T3> : Delegate
    {
        public Action(IntPtr pointer) : base(pointer) { }

        public static implicit operator Action<T1, T2, T3>(System.Action<T1, T2, T3> method) => new(NativeRuntime.ToNative(method));
    }

    public class Action<T1, T2, T3, T4> : Delegate
    {
        public Action(IntPtr pointer) : base(pointer) { }

        public static implicit operator Action<T1, T2, T3, T4>(System.Action<T1, T2, T3, T4> method) => new(NativeRuntime.ToNative(method));
    }

    public class Func<TResult> : Delegate
    {
        public Func(IntPtr pointer) : base(pointer) { }

        public static implicit operator Func<TResult>(System.Func<TResult> method) => new(NativeRuntime.ToNative(method));
    }

    public class Func<T1, TResult> : Delegate
    {
        public Func(IntPtr pointer) : base(pointer) { }

        public static implicit operator Func<T1, TResult>(System.Func<T1, TResult> method) => new(NativeRuntime.ToNative(method));
    }

    public class Func<T1, T2, TResult> : Delegate
    {
        public Func(IntPtr pointer) : base(pointer) { }

        public static implicit operator Func<T1, T2, TResult>(System.Func<T1, T2, TResult> method) => new(NativeRuntime.ToNative(method));
    }

    public class Func<T1, T2, T3, TResult> : Delegate
    {
        public Func(IntPtr pointer) : base(pointer) { }

        public static implicit operator Func<T1, T2, T3, TResult>(System.Func<T1, T2, T3, TResult> method) => new(NativeRuntime.ToNative(method));
    }

    public class Func<T1, T2, T3, T4, TResult> : Delegate
    {
        public Func(IntPtr pointer) : base(pointer) { }

        public static implicit operator Func<T1, T2, T3, T4, TResult>(System.Func<T1, T2, T3, T4, TResult> method) => new(NativeRuntime.ToNative(method));
    }

    public class Predicate<T> : Delegate
    {
        public Predicate(IntPtr pointer) : base(pointer) { }
    }

    public class Converter<TInput, TOutput> : Delegate
    {
        public Converter(IntPtr pointer) : base(pointer) { }
    }

    public class Type : Reflection.MemberInfo
    {
        public Type(IntPtr pointer) : base(pointer) { }

        private NativeClass NativeClass => NativeRuntime.ClassOfType(Pointer);

        /// <summary>
        /// The value holds the class pointer in this stub, whereas IL2CPP's RuntimeTypeHandle holds
        /// an Il2CppType pointer, which is not the class pointer.
        /// </summary>
        public RuntimeTypeHandle TypeHandle => new() { value = NativeClass.Pointer };

        public static Type internal_from_handle(IntPtr handle) => new(NativeRuntime.TypeObject(NativeClass.From(handle)));

        public Type MakeGenericType(Il2CppReferenceArray<Type> typeArguments)
        {
            var arguments = new NativeClass[typeArguments.Length];
            for (var i = 0; i < arguments.Length; i++)
                arguments[i] = typeArguments[i].NativeClass;
            return new(NativeRuntime.TypeObject(NativeClass.MakeGeneric(arguments)));
        }

        public Reflection.MethodInfo GetMethod(string name)
        {
            // Looks only at the mirrored .NET type, so a class without one gives null here,
            // whereas the generated proxy asks the IL2CPP runtime, which searches the class's own
            // methods.
            var method = NativeClass.ManagedType?.GetMethod(name);
            return method == null ? null : new(NativeRuntime.ToNative(method));
        }
    }

    public struct RuntimeTypeHandle
    {
        public IntPtr value;
    }
}

namespace Il2CppSystem.Reflection
{
    public class MemberInfo : Il2CppSystem.Object
    {
        public MemberInfo(IntPtr pointer) : base(pointer) { }
    }

    public class MethodInfo : MemberInfo
    {
        public MethodInfo(IntPtr pointer) : base(pointer) { }

        public Il2CppReferenceArray<ParameterInfo> GetParameters() => new(NativeRuntime.Parameters(Pointer));
    }

    public class ParameterInfo : Il2CppSystem.Object
    {
        public ParameterInfo(IntPtr pointer) : base(pointer) { }
    }
}

namespace Il2CppSystem.Text
{
    public class StringBuilder : Il2CppSystem.Object
    {
        public StringBuilder() : base(NativeRuntime.ToNative(new System.Text.StringBuilder())) { }

        public StringBuilder(IntPtr pointer) : base(pointer) { }
    }
}

namespace Il2CppSystem.Collections.Generic
{
    public class Dictionary<TKey, TValue> : Il2CppSystem.Object
    {
        public Dictionary(IntPtr pointer) : base(pointer) { }

        private System.Collections.Generic.Dictionary<IntPtr, IntPtr> Entries => (System.Collections.Generic.Dictionary<IntPtr, IntPtr>)NativeRuntime.Peer(Pointer);

        /// <summary>
        /// Getter only in this stub, and a missing key throws a managed KeyNotFoundException. The
        /// generated proxy's indexer also has a setter, and a missing key there surfaces as an
        /// Il2CppException.
        /// </summary>
        public TValue this[TKey key] => NativeRuntime.Wrap<TValue>(Entries[NativeRuntime.ToNative(key)]);
    }
}
