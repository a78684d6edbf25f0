// Parses a command line (a sample one when none is given) and prints the command and its arguments.
using System;
using System.Linq;
using SoltaVik.CommandSystem;

public class Program
{
    public static void Main(string[] args)
    {
        // The shell has taken the quotes off; an argument with spaces gets them back.
        var line = args.Length == 0 ? "Teleport 10 20" : string.Join(" ", args.Select(arg => arg.Contains(' ') ? $"\"{arg}\"" : arg));
        var parsed = new ParsedCommand(line);
        Console.WriteLine($"Command: {parsed.command}");
        Console.WriteLine($"Arguments: {parsed.args.Length}");
        for (var i = 0; i < parsed.args.Length; i++)
            Console.WriteLine($"  {parsed.args[i]}");
    }
}
