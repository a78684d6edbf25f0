// Makes three commands, parses a command line (a sample one when none is given), prints the parsed command
// and each command's signature, then converts the arguments of the command of that name that matches them
// and prints the values. An unknown name prints CommandNotFoundException's message, a name whose signatures
// don't match MatchNotFoundException's, and arguments that don't convert the native exception's message.
using System;
using System.Collections.Generic;
using System.Linq;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using SoltaVik.CommandSystem;

public class Program
{
    public static void Teleport(int x, int y) { }

    public static string Say(string text, int times) => string.Concat(Enumerable.Repeat(text, times));

    public static void Heal(float amount = 10) { }

    public static void Main(string[] args)
    {
        // The shell has taken the quotes off; an argument with spaces gets them back.
        var line = args.Length == 0 ? "Teleport 10 20" : string.Join(" ", args.Select(arg => arg.Contains(' ') ? $"\"{arg}\"" : arg));
        var parsed = new ParsedCommand(line);
        Console.WriteLine($"Command: {parsed.command}, {parsed.args.Length} argument(s)");

        Command[] commands =
        {
            new ActionCommand<int, int>(new System.Action<int, int>(Teleport)),
            new FuncCommand<string, int, string>(new System.Func<string, int, string>(Say)),
            new MethodInfoCommand(Il2CppType.Of<Program>().GetMethod(nameof(Heal))),
        };
        var named = new List<Command>();
        Signature match = null;
        foreach (var command in commands)
        {
            var signature = new Signature(command);
            var sameName = signature.raw.Split(' ')[0] == parsed.command;
            var matches = sameName && signature.Matches(parsed.args);
            Console.WriteLine($"{signature.raw}{(matches ? "  <- matches" : "")}");
            if (sameName)
                named.Add(command);
            if (matches)
                match ??= signature;
        }
        if (named.Count == 0)
        {
            Console.WriteLine(new CommandNotFoundException(parsed).Message);
            return;
        }
        if (match == null)
        {
            Console.WriteLine(new MatchNotFoundException(parsed, new Il2CppReferenceArray<Command>(named.ToArray())).Message);
            return;
        }
        Console.WriteLine($"Matching command: {match.raw}");

        // The game hands a parser over as a native ArgumentsParser; here one is made the same way.
        var parser = new ArgumentsParser(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ArgumentsParser>.NativeClassPtr));
        try
        {
            var values = match.Convert(parsed.args, parser);
            for (var i = 0; i < values.Length; i++)
                Console.WriteLine($"  {match.parameters[i]} = {values[i]}");
        }
        catch (Il2CppException e)
        {
            Console.WriteLine(e.Message);
        }
    }
}
