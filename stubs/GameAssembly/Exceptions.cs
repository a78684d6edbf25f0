// Stand-in for the game's compiled CommandSystem.dll, continued: the command system's exceptions, each
// building its Message from its own fields, and the ArgumentsParser, which raises three of them.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Il2CppInterop.Runtime.Runtime;
using static Il2CppInterop.Runtime.Runtime.NativeRuntime;

namespace GameAssembly;

internal static partial class CommandSystem
{
    private static NativeClass invalidArgumentFormatClass, ambiguousExplicitCastClass, noValidParserFoundClass;

    /// <summary>An exception's Message, looked up virtually on its class.</summary>
    private static string MessageOf(IntPtr exception) => ToManagedString(Call(ClassOfObject(exception).Method("get_Message"), exception));

    private static string CommandName(IntPtr parsedCommand) => ToManagedString(GetField(parsedCommand, "<command>k__BackingField"));

    private static NativeClass DefineException(NativeClass parent, string name, int constructorToken, Func<IntPtr, string> message, params string[] fields)
    {
        var exception = Define(name, parent);
        foreach (var field in fields.Where(field => !parent.HasField(field)))
            exception.AddField(field);
        exception.AddMethod(constructorToken, ".ctor", fields.Length, (self, args) => Store(self, args, fields));
        exception.AddMethod(constructorToken + 1, "get_Message", 0, (self, args) => NewString(message(self)));
        return exception;
    }

    private static void LoadExceptions()
    {
        var commandSystemException = Define("CommandSystemException", ClassOf(typeof(Exception)));
        commandSystemException.AddMethod(100663454, ".ctor", 0, (self, args) => IntPtr.Zero);
        commandSystemException.AddMethod(100663455, ".ctor", 1, (self, args) =>
        {
            SetField(self, "_message", NewString(MessageOf(args[0])));
            return Store(self, args, "_innerException");
        });

        DefineException(commandSystemException, "CommandBuildingException", 100663461, self =>
            $"Could not build a command from {Managed<MemberInfo>(GetField(self, "member")).Name} of {TypeName(GetField(self, "type"))}: {MessageOf(GetField(self, "_innerException"))}",
            "type", "member", "_innerException");
        DefineException(commandSystemException, "DuplicatedParserException", 100663463, self =>
            $"A parser for {TypeName(GetField(GetField(self, "parser"), "type"))} is already registered.", "parser");
        noValidParserFoundClass = DefineException(commandSystemException, "NoValidParserFoundException", 100663465, self =>
            $"No valid parser found for {TypeName(GetField(self, "type"))}.", "type");
        invalidArgumentFormatClass = DefineException(commandSystemException, "InvalidArgumentFormatException`1", 100663467, self =>
            $"'{ToManagedString(GetField(self, "argument"))}' is not a valid {TypeName(TypeObject(ClassOfObject(self).TypeArguments[0]))}.", "argument");
        DefineException(commandSystemException, "CommandNotFoundException", 100663469, self =>
            $"Command '{CommandName(GetField(self, "command"))}' not found.", "command");
        DefineException(commandSystemException, "MatchNotFoundException", 100663471, self =>
            $"No overload of '{CommandName(GetField(self, "command"))}' matches: {string.Join("; ", Items(GetField(self, "overloads")).Select(SignatureOf))}.",
            "command", "overloads");
        DefineException(commandSystemException, "AmbiguousCommandCallException", 100663473, self =>
            $"'{ToManagedString(GetField(GetField(self, "command"), "<raw>k__BackingField"))}' matches more than one command: {string.Join("; ", Items(GetField(self, "matches")).Select(SignatureOf))}.",
            "command", "matches");
        DefineException(commandSystemException, "ExplicitCastNotFoundException", 100663475, self =>
            $"No explicit cast {ToManagedString(GetField(self, "cast"))} found.", "cast");
        ambiguousExplicitCastClass = DefineException(commandSystemException, "AmbiguousExplicitCastException", 100663477, self =>
            $"Explicit cast {ToManagedString(GetField(self, "cast"))} is ambiguous between {string.Join(", ", Items(GetField(self, "conflicts")).Select(TypeName))}.",
            "cast", "conflicts");
    }

    private static void LoadParser()
    {
        Define("ArgumentsParser", Object).AddMethod(100663448, "Parse", 2, (self, args) =>
        {
            var text = ToManagedString(GetField(args[0], "value"));
            var nativeClass = ClassOfType(args[1]);
            var type = nativeClass.ManagedType;
            if (type == typeof(string))
                return NewString(text);
            if (type != null && (type.IsEnum || type.IsPrimitive || type == typeof(decimal)))
            {
                try
                {
                    return Box(type.IsEnum ? Enum.Parse(type, text, true) : Convert.ChangeType(text, type, CultureInfo.InvariantCulture));
                }
                catch (Exception e) when (e is FormatException or OverflowException or ArgumentException)
                {
                    return Throw(New(invalidArgumentFormatClass.MakeGeneric(nativeClass), 100663467, NewString(text)));
                }
            }
            // An explicit operator from string that gives this type, or a type it converts to.
            var casts = type?.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy)
                .Where(method => method.Name == "op_Explicit" && method.GetParameters() is [{ ParameterType: var from }] && from == typeof(string)
                    && (type.IsAssignableFrom(method.ReturnType) || method.ReturnType.IsAssignableFrom(type)))
                .ToArray() ?? [];
            if (casts.Length == 1)
                return ToNative(casts[0].Invoke(null, BindingFlags.DoNotWrapExceptions, null, new object[] { text }, null));
            if (casts.Length > 1)
                return Throw(New(ambiguousExplicitCastClass, 100663477, NewString($"string -> {TypeName(args[1])}"),
                    NewArray(ClassOf(typeof(Type)), casts.Select(cast => TypeObject(ClassOf(cast.ReturnType))).ToArray())));
            return Throw(New(noValidParserFoundClass, 100663465, args[1]));
        });
    }
}
