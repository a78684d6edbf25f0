// Stand-in for the IL2CPP runtime (what GameAssembly is in the game). A native object is a block of
// unmanaged memory: offset 0 its class pointer, offset 8 a handle to its managed peer where it has one
// (a string's text, a delegate, a reflection object, an array's items, ...), its fields from offset 16,
// 8 bytes each, a parent's fields first; a boxed value keeps its bytes at offset 16. Classes, fields and
// methods are managed objects whose GC handles serve as their pointers; a type handle is the class
// pointer itself. The runtime's own System classes mirror .NET's types. Nothing is freed.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppInterop.Runtime.Runtime;

/// <summary>A native method's body: the instance (or zero) and the argument slots in, an object pointer out.</summary>
public delegate IntPtr NativeBody(IntPtr self, IntPtr[] args);

internal static class Handles
{
    public static IntPtr Of(object target) => GCHandle.ToIntPtr(GCHandle.Alloc(target));

    public static T Get<T>(IntPtr handle) where T : class =>
        handle == IntPtr.Zero ? throw new NullReferenceException() : (T)GCHandle.FromIntPtr(handle).Target;
}

public sealed class NativeField
{
    internal NativeField(NativeClass owner, string name, bool isStatic, int offset)
    {
        Owner = owner;
        Name = name;
        IsStatic = isStatic;
        Offset = offset;
        Pointer = Handles.Of(this);
    }

    public NativeClass Owner { get; }
    public string Name { get; }
    public bool IsStatic { get; }
    /// <summary>An instance field's byte offset in the object; a static field's slot in its class's static storage.</summary>
    public int Offset { get; }
    public IntPtr Pointer { get; }

    public static NativeField From(IntPtr pointer) => Handles.Get<NativeField>(pointer);
}

public sealed class NativeMethod
{
    internal NativeMethod(NativeClass owner, int token, string name, int parameterCount, NativeBody body)
    {
        Owner = owner;
        Token = token;
        Name = name;
        ParameterCount = parameterCount;
        Body = body;
        Pointer = Handles.Of(this);
    }

    public NativeClass Owner { get; }
    public int Token { get; }
    public string Name { get; }
    public int ParameterCount { get; }
    public NativeBody Body { get; }
    public IntPtr Pointer { get; }

    public static NativeMethod From(IntPtr pointer) => Handles.Get<NativeMethod>(pointer);
}

public sealed class NativeClass
{
    private readonly List<NativeField> fields = new();
    private readonly List<NativeMethod> methods = new();
    private readonly Dictionary<string, NativeClass> nested = new();
    private readonly Dictionary<string, NativeClass> closed = new();
    private NativeClass arrayClass;
    private IntPtr[] statics;
    private bool initialized;
    internal IntPtr TypeObject;

    public NativeClass(string assembly, string namespaze, string name, NativeClass parent, NativeClass declaringClass = null)
    {
        Assembly = assembly;
        Namespace = namespaze;
        Name = name;
        Parent = parent;
        DeclaringClass = declaringClass;
        InstanceFieldCount = parent?.InstanceFieldCount ?? 0;
        Pointer = Handles.Of(this);
    }

    public string Assembly { get; }
    public string Namespace { get; }
    public string Name { get; }
    public NativeClass Parent { get; }
    public NativeClass DeclaringClass { get; }
    public NativeClass GenericDefinition { get; private set; }
    public NativeClass[] TypeArguments { get; private set; }
    public NativeClass ElementClass { get; private set; }
    /// <summary>The .NET type this class mirrors, where there is one.</summary>
    public Type ManagedType { get; internal set; }
    /// <summary>The native static constructor, run once by <see cref="EnsureInitialized"/>.</summary>
    public Action<NativeClass> StaticConstructor { get; set; }
    public int InstanceFieldCount { get; private set; }
    public IntPtr Pointer { get; }

    public string FullName => ElementClass != null
        ? ElementClass.FullName + "[]"
        : (DeclaringClass != null ? DeclaringClass.FullName + "+" : Namespace.Length > 0 ? Namespace + "." : "") + Name
          + (TypeArguments == null ? "" : "[" + string.Join(",", TypeArguments.Select(a => a.FullName)) + "]");

    public static NativeClass From(IntPtr pointer) => Handles.Get<NativeClass>(pointer);

    public NativeField AddField(string name, bool isStatic = false)
    {
        var offset = isStatic ? fields.Count(f => f.IsStatic) : NativeRuntime.HeaderSize + 8 * InstanceFieldCount++;
        var field = new NativeField(this, name, isStatic, offset);
        fields.Add(field);
        return field;
    }

    public NativeMethod AddMethod(int token, string name, int parameterCount, NativeBody body)
    {
        var method = new NativeMethod(this, token, name, parameterCount, body);
        methods.Add(method);
        return method;
    }

    public NativeClass AddNested(string name, NativeClass parent) => nested[name] = new NativeClass(Assembly, Namespace, name, parent, this);

    public NativeClass Nested(string name) => nested[name];

    private NativeField FindField(string name) => fields.Find(f => f.Name == name) ?? Parent?.FindField(name);

    public NativeField Field(string name) => FindField(name) ?? throw new MissingFieldException(FullName, name);

    public bool HasField(string name) => FindField(name) != null;

    public NativeMethod Method(int token) =>
        methods.Find(m => m.Token == token) ?? Parent?.Method(token) ?? throw new MissingMethodException(FullName, token.ToString());

    public NativeMethod Method(string name) =>
        methods.Find(m => m.Name == name) ?? Parent?.Method(name) ?? throw new MissingMethodException(FullName, name);

    /// <summary>The override of <paramref name="method"/> on this class: the nearest method of the same name and arity.</summary>
    public NativeMethod Override(NativeMethod method) =>
        methods.Find(m => m.Name == method.Name && m.ParameterCount == method.ParameterCount) ?? Parent?.Override(method) ?? method;

    public void EnsureInitialized()
    {
        lock (NativeRuntime.Sync)
        {
            if (initialized)
                return;
            // The flag is set before the static constructor runs, so a reentrant call from inside
            // it returns at once, and a constructor that throws is never rerun. IL2CPP, like .NET,
            // instead records the failure and makes later uses throw a
            // TypeInitializationException.
            initialized = true;
            StaticConstructor?.Invoke(this);
        }
    }

    public static ref IntPtr StaticSlot(NativeField field)
    {
        var owner = field.Owner;
        owner.EnsureInitialized();
        owner.statics ??= new IntPtr[owner.fields.Count(f => f.IsStatic)];
        return ref owner.statics[field.Offset];
    }

    public IntPtr GetStatic(string name) => StaticSlot(Field(name));

    public void SetStatic(string name, IntPtr value) => StaticSlot(Field(name)) = value;

    /// <summary>The class closed over <paramref name="arguments"/>, made once per argument list.</summary>
    public NativeClass MakeGeneric(params NativeClass[] arguments)
    {
        lock (NativeRuntime.Sync)
        {
            var key = string.Join(",", arguments.Select(a => a.Pointer));
            if (closed.TryGetValue(key, out var result))
                return result;
            result = new NativeClass(Assembly, Namespace, Name, Parent, DeclaringClass)
            {
                GenericDefinition = this,
                TypeArguments = arguments,
                StaticConstructor = StaticConstructor,
            };
            foreach (var field in fields)
                result.AddField(field.Name, field.IsStatic);
            foreach (var method in methods)
                result.AddMethod(method.Token, method.Name, method.ParameterCount, method.Body);
            if (ManagedType != null && arguments.All(a => a.ManagedType != null))
                result.ManagedType = ManagedType.MakeGenericType(arguments.Select(a => a.ManagedType).ToArray());
            return closed[key] = result;
        }
    }

    public NativeClass ArrayClass()
    {
        lock (NativeRuntime.Sync)
            return arrayClass ??= new NativeClass(Assembly, Namespace, Name + "[]", NativeRuntime.ClassOf(typeof(Array)))
            {
                ElementClass = this,
                ManagedType = ManagedType?.MakeArrayType(),
            };
    }
}

public static unsafe class NativeRuntime
{
    /// <summary>
    /// Matches the 16-byte Il2CppObject header of 64-bit IL2CPP, but here the second word holds the
    /// peer handle where IL2CPP keeps the object's monitor.
    /// </summary>
    public const int HeaderSize = 16;
    public static readonly object Sync = new();
    private static readonly Dictionary<(string, string, string), NativeClass> Registry = new();
    private static readonly Dictionary<Type, NativeClass> Mirrors = new();

    static NativeRuntime() => GameAssembly.CommandSystem.Load();

    // Classes

    public static NativeClass Define(string assembly, string namespaze, string name, NativeClass parent) =>
        Registry[(assembly, namespaze, name)] = new NativeClass(assembly, namespaze, name, parent);

    public static NativeClass FindClass(string assembly, string namespaze, string name) =>
        Registry.TryGetValue((assembly, namespaze, name), out var found) ? found : null;

    /// <summary>A proxy of the game's code, which sets its class pointer itself (the Il2CppSystem proxies mirror .NET's types).</summary>
    public static bool IsGameProxy(Type type) =>
        typeof(Il2CppObjectBase).IsAssignableFrom(type) && type.Namespace?.StartsWith("Il2Cpp") != true;

    /// <summary>The native class of a managed type: a game proxy's own class, else the class mirroring the type.</summary>
    public static NativeClass ClassOf(Type type)
    {
        if (IsGameProxy(type))
            return NativeClass.From((IntPtr)typeof(Il2CppClassPointerStore<>).MakeGenericType(type).GetField("NativeClassPtr").GetValue(null));
        lock (Sync)
        {
            if (Mirrors.TryGetValue(type, out var found))
                return found;
            NativeClass result;
            if (type.Namespace?.StartsWith("Il2CppSystem") == true)
                result = ClassOf(SystemTypeOf(type));
            else if (type.IsArray)
                result = ClassOf(type.GetElementType()).ArrayClass();
            else if (type.IsConstructedGenericType)
                result = ClassOf(type.GetGenericTypeDefinition()).MakeGeneric(type.GetGenericArguments().Select(ClassOf).ToArray());
            else
                result = Mirror(type);
            return Mirrors[type] = result;
        }
    }

    private static Type SystemTypeOf(Type proxy) => proxy.IsConstructedGenericType
        ? SystemTypeOf(proxy.GetGenericTypeDefinition()).MakeGenericType(proxy.GetGenericArguments())
        : typeof(object).Assembly.GetType("System" + proxy.FullName!["Il2CppSystem".Length..], true);

    private static NativeClass Mirror(Type type)
    {
        var assembly = type.Assembly == typeof(object).Assembly ? "mscorlib.dll" : type.Assembly.GetName().Name + ".dll";
        var result = new NativeClass(assembly, type.Namespace ?? "", type.Name, type.BaseType == null ? null : ClassOf(type.BaseType)) { ManagedType = type };
        // Mirrored classes get no members beyond Object's ToString and Exception's _message,
        // _innerException and get_Message, unlike IL2CPP's mscorlib classes, which carry all their
        // fields and methods.
        if (type == typeof(object))
            result.AddMethod(0, "ToString", 0, ObjectToString);
        if (type == typeof(Exception))
        {
            result.AddField("_message");
            result.AddField("_innerException");
            result.AddMethod(0, "get_Message", 0, (self, _) => GetField(self, "_message") is var message && message != IntPtr.Zero
                ? message
                : NewString($"Exception of type '{ClassOfObject(self).FullName}' was thrown."));
        }
        return result;
    }

    // Objects

    public static IntPtr NewObject(NativeClass nativeClass, object peer = null)
    {
        nativeClass.EnsureInitialized();
        // Memory comes from NativeMemory.AllocZeroed, not IL2CPP's garbage-collected heap. The
        // second HeaderSize leaves a boxed value up to 16 bytes at offset 16: a decimal, whose
        // class has no fields, gets 2 × 16 + 8 × 0 = 32 bytes.
        var obj = (IntPtr)NativeMemory.AllocZeroed((nuint)(2 * HeaderSize + 8 * nativeClass.InstanceFieldCount));
        *(IntPtr*)obj = nativeClass.Pointer;
        if (peer != null)
            *(IntPtr*)(obj + 8) = Handles.Of(peer);
        return obj;
    }

    /// <summary>Runs the constructor of the given token on a new object of the class.</summary>
    public static IntPtr New(NativeClass nativeClass, int constructorToken, params IntPtr[] args)
    {
        var obj = NewObject(nativeClass);
        Call(nativeClass.Method(constructorToken), obj, args);
        return obj;
    }

    private static IntPtr NotNull(IntPtr obj) => obj == IntPtr.Zero ? throw new NullReferenceException() : obj;

    public static NativeClass ClassOfObject(IntPtr obj) => NativeClass.From(*(IntPtr*)NotNull(obj));

    public static object Peer(IntPtr obj)
    {
        var handle = *(IntPtr*)(NotNull(obj) + 8);
        return handle == IntPtr.Zero ? null : GCHandle.FromIntPtr(handle).Target;
    }

    private static IntPtr* FieldAddress(IntPtr obj, string name) => (IntPtr*)(obj + ClassOfObject(obj).Field(name).Offset);

    public static IntPtr GetField(IntPtr obj, string name) => *FieldAddress(obj, name);

    public static void SetField(IntPtr obj, string name, IntPtr value) => *FieldAddress(obj, name) = value;

    // Strings, boxed values, arrays, types and delegates

    public static IntPtr NewString(string text) => text == null ? IntPtr.Zero : NewObject(ClassOf(typeof(string)), text);

    public static string ToManagedString(IntPtr str) => str == IntPtr.Zero ? null : (string)Peer(str);

    private static bool IsBoxedValue(Type type) => type != null && (type.IsPrimitive || type.IsEnum || type == typeof(decimal));

    public static IntPtr Box(object value)
    {
        var obj = NewObject(ClassOf(value.GetType()));
        var data = (byte*)(obj + HeaderSize);
        switch (value is Enum ? Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType())) : value)
        {
            case bool v: *(bool*)data = v; break;
            case char v: *(char*)data = v; break;
            case sbyte v: *(sbyte*)data = v; break;
            case byte v: *data = v; break;
            case short v: *(short*)data = v; break;
            case ushort v: *(ushort*)data = v; break;
            case int v: *(int*)data = v; break;
            case uint v: *(uint*)data = v; break;
            case long v: *(long*)data = v; break;
            case ulong v: *(ulong*)data = v; break;
            case float v: *(float*)data = v; break;
            case double v: *(double*)data = v; break;
            case decimal v: *(decimal*)data = v; break;
            case nint v: *(nint*)data = v; break;
            case nuint v: *(nuint*)data = v; break;
        }
        return obj;
    }

    private static object Unbox(IntPtr obj, Type type)
    {
        var data = (byte*)(obj + HeaderSize);
        object value = Type.GetTypeCode(type) switch
        {
            TypeCode.Boolean => *(bool*)data,
            TypeCode.Char => *(char*)data,
            TypeCode.SByte => *(sbyte*)data,
            TypeCode.Byte => *data,
            TypeCode.Int16 => *(short*)data,
            TypeCode.UInt16 => *(ushort*)data,
            TypeCode.Int32 => *(int*)data,
            TypeCode.UInt32 => *(uint*)data,
            TypeCode.Int64 => *(long*)data,
            TypeCode.UInt64 => *(ulong*)data,
            TypeCode.Single => *(float*)data,
            TypeCode.Double => *(double*)data,
            TypeCode.Decimal => *(decimal*)data,
            _ => type == typeof(nint) ? *(nint*)data : *(nuint*)data,
        };
        return type.IsEnum ? Enum.ToObject(type, value) : value;
    }

    public static bool IsTrue(IntPtr boxedBool) => *(bool*)(NotNull(boxedBool) + HeaderSize);

    /// <summary>A managed value as a native one: a string, a boxed value, a proxy's object, a type, or an object with the value as its peer.</summary>
    public static IntPtr ToNative(object value) => value switch
    {
        null => IntPtr.Zero,
        string text => NewString(text),
        Il2CppObjectBase proxy => proxy.Pointer,
        Type type => TypeObject(ClassOf(type)),
        _ when IsBoxedValue(value.GetType()) => Box(value),
        _ => NewObject(ClassOf(value.GetType()), value),
    };

    /// <summary>A native object's managed value: a boxed value unboxed, else its peer.</summary>
    public static object ToManaged(IntPtr obj)
    {
        if (obj == IntPtr.Zero)
            return null;
        var type = ClassOfObject(obj).ManagedType;
        return IsBoxedValue(type) ? Unbox(obj, type) : Peer(obj);
    }

    /// <summary>A native object as the managed type a proxy member returns.</summary>
    public static T Wrap<T>(IntPtr obj)
    {
        if (obj == IntPtr.Zero)
            return default;
        if (typeof(Il2CppObjectBase).IsAssignableFrom(typeof(T)))
            return (T)Activator.CreateInstance(typeof(T), obj);
        return (T)ToManaged(obj);
    }

    /// <summary>
    /// In IL2CPP, an Il2CppArray keeps its bounds, length and elements inline after the header.
    /// Here the elements exist only in the peer array, so offsets past the header hold none of
    /// them.
    /// </summary>
    public static IntPtr NewArray(NativeClass elementClass, Array items) => NewObject(elementClass.ArrayClass(), items);

    public static IntPtr[] Items(IntPtr array) => (IntPtr[])Peer(array);

    public static IntPtr TypeObject(NativeClass nativeClass)
    {
        lock (Sync)
        {
            if (nativeClass.TypeObject == IntPtr.Zero)
                nativeClass.TypeObject = NewObject(ClassOf(typeof(Type)), nativeClass);
            return nativeClass.TypeObject;
        }
    }

    public static NativeClass ClassOfType(IntPtr typeObject) => (NativeClass)Peer(typeObject);

    /// <summary>A method object's parameters, as a native ParameterInfo[].</summary>
    public static IntPtr Parameters(IntPtr methodObject) =>
        NewArray(ClassOf(typeof(ParameterInfo)), ((MethodBase)Peer(methodObject)).GetParameters().Select(ToNative).ToArray());

    /// <summary>A delegate of the given class over a native method and its target.</summary>
    public static IntPtr NewDelegate(NativeClass delegateClass, IntPtr target, NativeMethod method) =>
        NewObject(delegateClass, new Func<IntPtr[], IntPtr>(args => Call(method, target, args)));

    /// <summary>
    /// The delegate's target and method live only in its peer closure, not in the object's own
    /// fields as in IL2CPP's Il2CppDelegate, so calling it goes through this method.
    /// </summary>
    public static IntPtr InvokeDelegate(IntPtr nativeDelegate, params IntPtr[] args) => ((Func<IntPtr[], IntPtr>)Peer(nativeDelegate))(args);

    // Invocation

    /// <summary>Calls a method's body; a native exception, or a managed one as a native System.Exception, comes back through <paramref name="exception"/>.</summary>
    public static IntPtr Invoke(NativeMethod method, IntPtr self, IntPtr[] args, out IntPtr exception)
    {
        exception = IntPtr.Zero;
        try
        {
            method.Owner.EnsureInitialized();
            return method.Body(self, args);
        }
        catch (Il2CppException e)
        {
            exception = e.Il2CppObject.Pointer;
        }
        catch (Exception e)
        {
            // A managed exception comes back as a plain native System.Exception carrying only its
            // message, whereas il2cpp_runtime_invoke hands back the thrown exception object
            // itself, of its own class.
            exception = NewObject(ClassOf(typeof(Exception)));
            SetField(exception, "_message", NewString(e.Message));
        }
        return IntPtr.Zero;
    }

    /// <summary>Calls a method from native code: a native exception goes on up as it is.</summary>
    public static IntPtr Call(NativeMethod method, IntPtr self, params IntPtr[] args)
    {
        var result = Invoke(method, self, args, out var exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
        return result;
    }

    public static IntPtr Throw(IntPtr exception) => throw new Il2CppException(exception);

    /// <summary>
    /// Boxed numbers format with the invariant culture here, whereas .NET's Int32, Double and
    /// similar ToString overrides use the current culture.
    /// </summary>
    private static IntPtr ObjectToString(IntPtr self, IntPtr[] args) => NewString(ToManaged(self) switch
    {
        null or Array or Delegate => ClassOfObject(self).FullName,
        NativeClass type => type.FullName,
        var value => Convert.ToString(value, CultureInfo.InvariantCulture),
    });
}
