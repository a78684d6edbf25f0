// Stand-in for the game's compiled CommandSystem.dll (namespace SoltaVik.CommandSystem) inside GameAssembly:
// its native classes, fields and methods by token, with bodies that compute every result from their input.
// Bodies call one another through the stand-in runtime, and a lambda's delegate is cached in its <>c class
// as compiled C# does. This file: loading, the commands and command-line parsing.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Il2CppInterop.Runtime.Runtime;
using static Il2CppInterop.Runtime.Runtime.NativeRuntime;

namespace GameAssembly;

internal static unsafe partial class CommandSystem
{
    private static NativeClass Object => ClassOf(typeof(object));

    internal static void Load()
    {
        LoadCommands();
        LoadParsedCommand();
        LoadSignatures();
        LoadExceptions();
        LoadParser();
        var parserAttribute = Define("ParserAttribute", ClassOf(typeof(Attribute)));
        parserAttribute.AddField("type");
        parserAttribute.AddMethod(100663513, ".ctor", 1, (self, args) => Store(self, args, "type"));
        Define("FlagsEnumExtensions", Object).AddMethod(100663432, "HasFlag", 2, (self, args) =>
            Box(((Enum)ToManaged(args[0])).HasFlag((Enum)ToManaged(args[1]))));
    }

    private static NativeClass Define(string name, NativeClass parent) => NativeRuntime.Define("CommandSystem.dll", "SoltaVik.CommandSystem", name, parent);

    private static T Managed<T>(IntPtr obj) => (T)Peer(obj);

    /// <summary>A constructor's body that stores its arguments in the given fields, in order.</summary>
    private static IntPtr Store(IntPtr self, IntPtr[] args, params string[] fields)
    {
        for (var i = 0; i < fields.Length; i++)
            SetField(self, fields[i], args[i]);
        return IntPtr.Zero;
    }

    /// <summary>A property's getter (the given token) and setter (the next) over its backing field.</summary>
    private static void Property(NativeClass owner, int getterToken, string name)
    {
        var field = $"<{name}>k__BackingField";
        owner.AddMethod(getterToken, "get_" + name, 0, (self, args) => GetField(self, field));
        owner.AddMethod(getterToken + 1, "set_" + name, 1, (self, args) => Store(self, args, field));
    }

    /// <summary>The compiler's &lt;&gt;c class of a class's lambdas: the singleton &lt;&gt;9, set by its static constructor, and the delegate caches.</summary>
    private static NativeClass Closure(NativeClass parent, int constructorToken, params string[] caches)
    {
        var closure = parent.AddNested("<>c", Object);
        closure.AddField("<>9", true);
        foreach (var cache in caches)
            closure.AddField(cache, true);
        closure.AddMethod(constructorToken, ".ctor", 0, (self, args) => IntPtr.Zero);
        closure.StaticConstructor = nativeClass => nativeClass.SetStatic("<>9", New(nativeClass, constructorToken));
        return closure;
    }

    /// <summary><c>cache ??= new D(&lt;&gt;9.lambda)</c>: a lambda's delegate as compiled C# reads it.</summary>
    private static IntPtr Cached(NativeClass closure, string cache, NativeClass delegateClass, int lambdaToken)
    {
        var cached = closure.GetStatic(cache);
        if (cached == IntPtr.Zero)
            closure.SetStatic(cache, cached = NewDelegate(delegateClass, closure.GetStatic("<>9"), closure.Method(lambdaToken)));
        return cached;
    }

    private static IntPtr FindAll(IntPtr array, IntPtr match) =>
        NewArray(ClassOfObject(array).ElementClass, Items(array).Where(item => IsTrue(InvokeDelegate(match, item))).ToArray());

    private static IntPtr ConvertAll(IntPtr array, IntPtr converter, NativeClass outputClass) =>
        NewArray(outputClass, Array.ConvertAll(Items(array), item => InvokeDelegate(converter, item)));

    private static void LoadCommands()
    {
        var command = Define("Command", Object);
        command.AddField("method");
        command.AddField("name");
        NativeBody keep = (self, args) => Keep(self, args[0]);
        Define("ActionCommand", command).AddMethod(100663438, ".ctor", 1, keep);
        for (var arity = 1; arity <= 4; arity++)
            Define($"ActionCommand`{arity}", command).AddMethod(100663438 + arity, ".ctor", 1, keep);
        for (var arity = 1; arity <= 5; arity++)
            Define($"FuncCommand`{arity}", command).AddMethod(100663442 + arity, ".ctor", 1, keep);

        var methodInfoCommand = Define("MethodInfoCommand", command);
        var closure = Closure(methodInfoCommand, 100663436, "<>9__1_0");
        closure.AddMethod(100663437, "<MakeDelegate>b__1_0", 1, (self, args) => TypeObject(ClassOf(Managed<ParameterInfo>(args[0]).ParameterType)));
        var makeDelegate = methodInfoCommand.AddMethod(100663434, "MakeDelegate", 1, (self, args) =>
        {
            var method = Managed<MethodInfo>(args[0]);
            var converter = Cached(closure, "<>9__1_0", ClassOf(typeof(Converter<ParameterInfo, Type>)), 100663437);
            var types = Items(ConvertAll(Parameters(args[0]), converter, ClassOf(typeof(Type)))).Select(type => ClassOfType(type).ManagedType);
            return ToNative(method.CreateDelegate(Expression.GetDelegateType(types.Append(method.ReturnType).ToArray())));
        });
        methodInfoCommand.AddMethod(100663433, ".ctor", 1, (self, args) => Keep(self, Call(makeDelegate, IntPtr.Zero, args[0])));
    }

    /// <summary>A command keeps the delegate it runs; its name is its method's name.</summary>
    private static IntPtr Keep(IntPtr command, IntPtr method)
    {
        SetField(command, "name", NewString(Managed<Delegate>(method).Method.Name));
        SetField(command, "method", method);
        return IntPtr.Zero;
    }

    private static IntPtr MethodOf(IntPtr command) => ToNative(Managed<Delegate>(GetField(command, "method")).Method);

    private static void LoadParsedCommand()
    {
        var parsedArgument = Define("ParsedArgument", Object);
        parsedArgument.AddField("value");
        parsedArgument.AddMethod(100663509, ".ctor", 1, (self, args) => Store(self, args, "value"));
        parsedArgument.AddMethod(100663510, "ToString", 0, (self, args) => GetField(self, "value"));

        var parsedCommand = Define("ParsedCommand", Object);
        parsedCommand.AddField("<raw>k__BackingField");
        parsedCommand.AddField("<command>k__BackingField");
        parsedCommand.AddField("<args>k__BackingField");
        parsedCommand.AddField("groupifiers", true);
        parsedCommand.StaticConstructor = nativeClass => nativeClass.SetStatic("groupifiers", NewArray(ClassOf(typeof(char)), new[] { '"', '\'' }));
        Property(parsedCommand, 100663500, "raw");
        Property(parsedCommand, 100663502, "command");
        Property(parsedCommand, 100663504, "args");
        var closure = Closure(parsedCommand, 100663511, "<>9__16_0");
        closure.AddMethod(100663512, "<GetArgs>b__16_0", 1, (self, args) => New(parsedArgument, 100663509, args[0]));

        var getCommand = parsedCommand.AddMethod(100663507, "GetCommand", 0, (self, args) =>
            Call(parsedCommand.Method(100663503), self, NewString(SplitRaw(self).command)));
        var getArgs = parsedCommand.AddMethod(100663508, "GetArgs", 0, (self, args) =>
        {
            var rest = SplitRaw(self).rest;
            var groupifiers = (char[])Peer(parsedCommand.GetStatic("groupifiers"));
            var parts = new List<IntPtr>();
            for (var start = 0; start < rest.Length; start++)
            {
                if (rest[start] == ' ')
                    continue;
                // A part that opens with a groupifier runs to the next same character, spaces kept.
                var grouped = Array.IndexOf(groupifiers, rest[start]) >= 0;
                var end = grouped ? rest.IndexOf(rest[start], start + 1) : rest.IndexOf(' ', start);
                if (end < 0)
                    end = rest.Length;
                var part = grouped ? rest[(start + 1)..end] : rest[start..end];
                if (part.Length > 0)
                    parts.Add(NewString(part));
                start = end;
            }
            var converter = Cached(closure, "<>9__16_0", ClassOf(typeof(Converter<,>)).MakeGeneric(ClassOf(typeof(string)), parsedArgument), 100663512);
            return Call(parsedCommand.Method(100663505), self, ConvertAll(NewArray(ClassOf(typeof(string)), parts.ToArray()), converter, parsedArgument));
        });
        parsedCommand.AddMethod(100663506, ".ctor", 1, (self, args) =>
        {
            Call(parsedCommand.Method(100663501), self, args[0]);
            Call(getCommand, self);
            return Call(getArgs, self);
        });
    }

    /// <summary>The trimmed raw line: the command up to its first space, and the rest.</summary>
    private static (string command, string rest) SplitRaw(IntPtr parsedCommand)
    {
        var raw = ToManagedString(GetField(parsedCommand, "<raw>k__BackingField")).Trim();
        var space = raw.IndexOf(' ');
        return space < 0 ? (raw, "") : (raw[..space], raw[(space + 1)..]);
    }
}
