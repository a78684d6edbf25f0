/*
 * Tests how ParsedCommand splits a raw line into a command word and its arguments, including
 * quoting rules and native failures. The assembly attribute turns off xunit parallel runs for the
 * whole assembly, so tests that change process-wide state, such as the culture switch in
 * ConvertTests, never overlap other tests.
 */
using Il2CppInterop.Runtime;
using SoltaVik.CommandSystem;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CommandSystem.Tests;

public class ParsedCommandTests
{
    /// <summary>
    /// Copies the native argument array into managed strings so that xunit compares values.
    /// </summary>
    private static string[] Arguments(ParsedCommand parsed)
    {
        var args = new string[parsed.args.Length];
        for (var i = 0; i < args.Length; i++)
            args[i] = parsed.args[i].ToString();
        return args;
    }

    [Fact]
    public void ParsesACommandLineAndParsesAgainAfterRawIsSet()
    {
        var parsed = new ParsedCommand("say \"hello world\" 2");

        Assert.Equal("say \"hello world\" 2", parsed.raw);
        Assert.Equal("say", parsed.command);
        Assert.Equal(new[] { "hello world", "2" }, Arguments(parsed));

        // Setting raw does not refresh command and args by itself here; GetCommand and GetArgs are
        // called to parse again, trimming the outer spaces.
        parsed.raw = "  Teleport 10 20 ";
        parsed.GetCommand();
        parsed.GetArgs();
        Assert.Equal("Teleport", parsed.command);
        Assert.Equal(new[] { "10", "20" }, Arguments(parsed));
    }

    [Fact]
    public void GroupifiersAndTheLambdaOfItsClosureAreNative()
    {
        // Each of the two quote characters groups an argument, and the other may appear literally
        // inside it, as "it's" shows.
        var groupifiers = ParsedCommand.groupifiers;
        Assert.Equal(2, groupifiers.Length);
        Assert.Equal('"', groupifiers[0]);
        Assert.Equal('\'', groupifiers[1]);

        Assert.Equal(ParsedCommand.__c.__9.Pointer, ParsedCommand.__c.__9.Pointer);
        Assert.Equal("word", ParsedCommand.__c.__9._GetArgs_b__16_0("word").ToString());
        // A ParsedCommand is built before the field check so that the field has been set.
        new ParsedCommand("say hi");
        Assert.NotNull(ParsedCommand.__c.__9__16_0);
    }

    /// <summary>
    /// Cases cover spaces kept inside quotes, an unclosed quote running to the end of the line,
    /// collapsed runs of spaces, and empty quotes giving no argument.
    /// </summary>
    [Theory]
    [InlineData("say \"a  b\" c", new[] { "a  b", "c" })]
    [InlineData("say 'one two' \"it's\"", new[] { "one two", "it's" })]
    [InlineData("say \"runs to the end", new[] { "runs to the end" })]
    [InlineData("say   a    b  ", new[] { "a", "b" })]
    [InlineData("say \"\" a", new[] { "a" })]
    [InlineData("  help  ", new string[0])]
    public void SplitsArgumentsByTheParsingRules(string raw, string[] expected)
    {
        Assert.Equal(expected, Arguments(new ParsedCommand(raw)));
    }

    [Fact]
    public void ANativeExceptionReachesTheCallerAsIl2CppException()
    {
        // A null raw fails in native code and reaches the caller as Il2CppException.
        var exception = Assert.Throws<Il2CppException>(() => new ParsedCommand(null));

        Assert.Contains("Object reference", exception.Message);
    }
}
