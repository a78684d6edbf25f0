/*
 * Checks the exception proxies and the attributes. Each native exception's message is built from
 * its fields, and proxy setters write those fields, so changing a field changes the message. Also
 * covered are CommandSystemException's message fallback, the values attributes store, and
 * FlagsEnumExtensions.HasFlag. Teleport backs every command built here, and Parsed is shared input
 * that is never changed.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using SoltaVik.CommandSystem;
using Xunit;

namespace CommandSystem.Tests;

public class ExceptionTests
{
    /// <summary>
    /// None = 0 covers the zero-valued case of HasFlag.
    /// </summary>
    [Flags]
    public enum Access { None = 0, Read = 1, Write = 2, Run = 4 }

    public static void Teleport(int x, int y) { }

    /// <summary>
    /// Only the command name and raw text of this value show up in the messages under test.
    /// </summary>
    private static readonly ParsedCommand Parsed = new("Teleport 1");

    /// <summary>
    /// Builds count identical ActionCommand wrappers around Teleport; a count of 2 produces the
    /// duplicate signatures that the ambiguous-call message joins with "; ".
    /// </summary>
    private static Il2CppReferenceArray<Command> Teleports(int count)
    {
        var commands = new Command[count];
        for (var i = 0; i < count; i++)
            commands[i] = new ActionCommand<int, int>(new System.Action<int, int>(Teleport));
        return new(commands);
    }

    [Fact]
    public void EachExceptionsMessageShowsItsFields()
    {
        var intType = Il2CppType.Of<int>();
        var notFound = new CommandNotFoundException(Parsed);
        var conflicts = new Il2CppReferenceArray<Il2CppSystem.Type>(new[] { intType, Il2CppType.Of<string>() });

        Assert.Equal("Command 'Teleport' not found.", notFound.Message);
        Assert.Equal("No overload of 'Teleport' matches: Teleport <int x> <int y>.", new MatchNotFoundException(Parsed, Teleports(1)).Message);
        Assert.Equal("'Teleport 1' matches more than one command: Teleport <int x> <int y>; Teleport <int x> <int y>.",
            new AmbiguousCommandCallException(Parsed, Teleports(2)).Message);
        Assert.Equal("No valid parser found for int.", new NoValidParserFoundException(intType).Message);
        // A nullable type is named with a "?" suffix, so float? stays readable in the message.
        Assert.Equal("'x' is not a valid float?.", new InvalidArgumentFormatException<float?>("x").Message);
        Assert.Equal("A parser for int is already registered.", new DuplicatedParserException(new ParserAttribute(intType)).Message);
        Assert.Equal("No explicit cast string -> Vector found.", new ExplicitCastNotFoundException("string -> Vector").Message);
        // Conflicting types are listed by alias and joined with ", ".
        Assert.Equal("Explicit cast string -> Shape is ambiguous between int, string.", new AmbiguousExplicitCastException("string -> Shape", conflicts).Message);
        // The building message names the member and type, then appends the inner exception's
        // message after a colon.
        Assert.Equal("Could not build a command from Teleport of int: Command 'Teleport' not found.",
            new CommandBuildingException(intType, Il2CppType.Of<ExceptionTests>().GetMethod(nameof(Teleport)), notFound).Message);
    }

    [Fact]
    public void TheProxiesReadAndWriteTheFieldsTheNativeMessageIsBuiltFrom()
    {
        var building = new CommandBuildingException(Il2CppType.Of<int>(), Il2CppType.Of<ExceptionTests>().GetMethod(nameof(Teleport)), new CommandSystemException());
        var cast = new AmbiguousExplicitCastException("string -> Shape", new Il2CppReferenceArray<Il2CppSystem.Type>(new[] { Il2CppType.Of<int>() }));
        var format = new InvalidArgumentFormatException<int>("x");

        Assert.Equal("System.Int32", building.type.ToString());
        Assert.Equal("Void Teleport(Int32, Int32)", building.member.ToString());
        Assert.Equal("Teleport", new MatchNotFoundException(Parsed, Teleports(1)).command.command);
        Assert.Equal(1, cast.conflicts.Length);
        // These writes go to the native fields, and the Message assertions below show that the
        // messages are rebuilt from them.
        building.type = Il2CppType.Of<string>();
        cast.cast = "string -> Circle";
        format.argument = "y";
        Assert.StartsWith("Could not build a command from Teleport of string: ", building.Message);
        Assert.Equal("Explicit cast string -> Circle is ambiguous between int.", cast.Message);
        Assert.Equal("'y' is not a valid int.", format.Message);
    }

    [Fact]
    public void CommandSystemExceptionTakesTheMessageOfItsInnerException()
    {
        // With no inner exception, the message is the default one that names the full type.
        Assert.Equal("Exception of type 'SoltaVik.CommandSystem.CommandSystemException' was thrown.", new CommandSystemException().Message);
        Assert.Equal("Command 'Teleport' not found.", new CommandSystemException(new CommandNotFoundException(Parsed)).Message);
    }

    [Fact]
    public void AttributesKeepTheirValues()
    {
        var command = new CommandAttribute("Moves the player", "tp", "Player", true);

        Assert.Equal("System.Int32", new ParserAttribute(Il2CppType.Of<int>()).type.ToString());
        Assert.Equal(("Moves the player", "tp", "Player", true), (command.description, command.alias, command.className, command.useClassName));
    }

    [Fact]
    public void HasFlagIsTrueWhenEveryBitOfTheValueIsSet()
    {
        Assert.True(FlagsEnumExtensions.HasFlag(Access.Read | Access.Write, Access.Write));
        // None has no bits, so every value contains it.
        Assert.True(FlagsEnumExtensions.HasFlag(Access.Read, Access.None));
        // Read | Run shares Read but lacks Write, and every bit of the value is required.
        Assert.False(FlagsEnumExtensions.HasFlag(Access.Read | Access.Run, Access.Read | Access.Write));
    }
}
