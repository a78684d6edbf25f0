// Stand-in for the game's compiled CommandSystem.dll, continued: Signature and SignatureBuilder.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using Il2CppInterop.Runtime.Runtime;
using static Il2CppInterop.Runtime.Runtime.NativeRuntime;

namespace GameAssembly;

internal static partial class CommandSystem
{
    private static NativeClass signatureClass, signatureBuilderClass;

    /// <summary>The C# keywords of the built-in types, which SignatureBuilder's static constructor puts in aliases.</summary>
    private static readonly Dictionary<Type, string> Keywords = new()
    {
        [typeof(bool)] = "bool", [typeof(byte)] = "byte", [typeof(sbyte)] = "sbyte", [typeof(char)] = "char",
        [typeof(decimal)] = "decimal", [typeof(double)] = "double", [typeof(float)] = "float", [typeof(int)] = "int",
        [typeof(uint)] = "uint", [typeof(long)] = "long", [typeof(ulong)] = "ulong", [typeof(short)] = "short",
        [typeof(ushort)] = "ushort", [typeof(object)] = "object", [typeof(string)] = "string",
    };

    private static void LoadSignatures()
    {
        var builder = signatureBuilderClass = Define("SignatureBuilder", Object);
        builder.AddField("aliases", true);
        builder.StaticConstructor = nativeClass => nativeClass.SetStatic("aliases", NewObject(ClassOf(typeof(Dictionary<Type, string>)),
            Keywords.ToDictionary(keyword => TypeObject(ClassOf(keyword.Key)), keyword => NewString(keyword.Value))));
        var builderClosure = Closure(builder, 100663568, "<>9__1_0");
        builderClosure.AddMethod(100663569, "<Build>b__1_0", 1, (self, args) => Box(!Managed<ParameterInfo>(args[0]).IsOut));
        builder.AddMethod(100663565, "TypeToString", 1, (self, args) => NewString(TypeToString(args[0])));
        var addParameter = builder.AddMethod(100663564, "AddParameter", 2, (self, args) =>
        {
            var parameter = Managed<ParameterInfo>(args[1]);
            var type = TypeName(TypeObject(ClassOf(parameter.ParameterType)));
            Managed<StringBuilder>(args[0]).Append(parameter.IsOptional
                ? $" [{type} {parameter.Name} = {Literal(parameter.DefaultValue)}]"
                : $" <{type} {parameter.Name}>");
            return IntPtr.Zero;
        });
        var addParameters = builder.AddMethod(100663563, "AddParameters", 2, (self, args) =>
        {
            foreach (var parameter in Items(args[1]))
                Call(addParameter, IntPtr.Zero, args[0], parameter);
            return IntPtr.Zero;
        });
        builder.AddMethod(100663562, "Build", 2, (self, args) =>
        {
            var signature = ToNative(new StringBuilder(ToManagedString(args[1])));
            var notOut = Cached(builderClosure, "<>9__1_0", ClassOf(typeof(Predicate<ParameterInfo>)), 100663569);
            Call(addParameters, IntPtr.Zero, signature, FindAll(Parameters(args[0]), notOut));
            return NewString(Peer(signature).ToString());
        });

        var signature = signatureClass = Define("Signature", Object);
        signature.AddField("command");
        signature.AddField("_raw");
        signature.AddField("<parameters>k__BackingField");
        Property(signature, 100663552, "parameters");
        var closure = Closure(signature, 100663559, "<>9__8_0", "<>9__9_0");
        closure.AddMethod(100663560, "<.ctor>b__8_0", 1, (self, args) => Box(!Managed<ParameterInfo>(args[0]).IsOut));
        closure.AddMethod(100663561, "<Matches>b__9_0", 1, (self, args) => Box(!Managed<ParameterInfo>(args[0]).IsOptional));
        signature.AddMethod(100663555, ".ctor", 1, (self, args) =>
        {
            SetField(self, "command", args[0]);
            var notOut = Cached(closure, "<>9__8_0", ClassOf(typeof(Predicate<ParameterInfo>)), 100663560);
            return Call(signature.Method(100663553), self, FindAll(Parameters(MethodOf(args[0])), notOut));
        });
        signature.AddMethod(100663554, "get_raw", 0, (self, args) =>
        {
            if (GetField(self, "_raw") == IntPtr.Zero)
            {
                var command = GetField(self, "command");
                SetField(self, "_raw", Call(builder.Method(100663562), IntPtr.Zero, MethodOf(command), GetField(command, "name")));
            }
            return GetField(self, "_raw");
        });
        signature.AddMethod(100663556, "Matches", 1, (self, args) =>
        {
            var parameters = Items(Call(signature.Method(100663552), self));
            var notOptional = Cached(closure, "<>9__9_0", ClassOf(typeof(Func<ParameterInfo, bool>)), 100663561);
            var required = parameters.Count(parameter => IsTrue(InvokeDelegate(notOptional, parameter)));
            var count = Items(args[0]).Length;
            return Box(required <= count && count <= parameters.Length);
        });
        signature.AddMethod(100663557, "Convert", 2, (self, args) =>
        {
            var parameters = Items(Call(signature.Method(100663552), self));
            var arguments = Items(args[0]);
            var parse = ClassOfObject(args[1]).Method("Parse");
            var values = new IntPtr[parameters.Length];
            for (var i = 0; i < values.Length; i++)
            {
                var parameter = Managed<ParameterInfo>(parameters[i]);
                var type = parameter.ParameterType;
                values[i] = i < arguments.Length || !parameter.IsOptional
                    ? Call(parse, args[1], arguments[i], TypeObject(ClassOf(type)))
                    : ToNative(type.IsEnum ? Enum.ToObject(type, parameter.DefaultValue!) : parameter.DefaultValue);
            }
            return NewArray(Object, values);
        });
    }

    private static string TypeToString(IntPtr type)
    {
        var aliases = (Dictionary<IntPtr, IntPtr>)Peer(signatureBuilderClass.GetStatic("aliases"));
        if (aliases.TryGetValue(type, out var alias))
            return ToManagedString(alias);
        var nativeClass = ClassOfType(type);
        string Of(NativeClass argument) => TypeName(TypeObject(argument));
        if (nativeClass.ElementClass != null)
            return Of(nativeClass.ElementClass) + "[]";
        if (nativeClass.GenericDefinition == ClassOf(typeof(Nullable<>)))
            return Of(nativeClass.TypeArguments[0]) + "?";
        if (nativeClass.TypeArguments == null)
            return nativeClass.Name;
        var tick = nativeClass.Name.IndexOf('`');
        return nativeClass.Name[..(tick < 0 ? nativeClass.Name.Length : tick)] + "<" + string.Join(", ", nativeClass.TypeArguments.Select(Of)) + ">";
    }

    /// <summary>SignatureBuilder.TypeToString, called natively.</summary>
    private static string TypeName(IntPtr type) => ToManagedString(Call(signatureBuilderClass.Method(100663565), IntPtr.Zero, type));

    /// <summary>A command's signature, through a new native Signature.</summary>
    private static string SignatureOf(IntPtr command) => ToManagedString(Call(signatureClass.Method(100663554), New(signatureClass, 100663555, command)));

    private static string Literal(object value) => value switch
    {
        null => "null",
        string text => $"\"{text}\"",
        bool flag => flag ? "true" : "false",
        _ => Convert.ToString(value, CultureInfo.InvariantCulture),
    };
}
