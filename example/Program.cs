// Makes three commands, parses a command line (a sample one when none is given), prints the parsed command
// and each command's signature, and says which command of that name matches the arguments.
using System;
using System.Linq;
using Il2CppInterop.Runtime;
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
        Signature match = null;
        foreach (var command in commands)
        {
            var signature = new Signature(command);
            var matches = signature.raw.Split(' ')[0] == parsed.command && signature.Matches(parsed.args);
            Console.WriteLine($"{signature.raw}{(matches ? "  <- matches" : "")}");
            match ??= matches ? signature : null;
        }
        Console.WriteLine(match == null ? "No command matches." : $"Matching command: {match.raw}");
    }
}
