/*
 * Tests how Signature and SignatureBuilder describe commands. Raw text has the form "name <type
 * param>", optional parameters appear in brackets with their defaults, and out parameters are
 * dropped. Type names use C# aliases, array brackets, "?" for nullables and angle-bracketed
 * generics. A0–A4 and F0–F4 cover every arity of ActionCommand and FuncCommand, Spawn supplies two
 * optional parameters and TryFind an out parameter, all found by name through Method.
 */
using System.Collections.Generic;
using Il2CppInterop.Runtime;
using SoltaVik.CommandSystem;
using Xunit;

namespace CommandSystem.Tests;

public class SignatureTests
{
    public static void A0() { }
    public static void A1(int a) { }
    public static void A2(int a, int b) { }
    public static void A3(int a, int b, int c) { }
    public static void A4(int a, int b, int c, int d) { }
    public static int F0() => 0;
    public static int F1(int a) => a;
    public static int F2(int a, int b) => a;
    public static int F3(int a, int b, int c) => a;
    public static int F4(int a, int b, int c, int d) => a;
    /// <summary>
    /// One required and two optional parameters, so Matches accepts from 1 to 3 arguments.
    /// </summary>
    public static void Spawn(string name, int count = 1, bool visible = true) { }
    public static bool TryFind(string name, out int id) { id = 0; return false; }

    private static Il2CppSystem.Reflection.MethodInfo Method(string name) => Il2CppType.Of<SignatureTests>().GetMethod(name);

    /// <summary>
    /// Builds a new Signature on each access, so no test sees another test's cached raw text.
    /// </summary>
    private static Signature SpawnSignature => new(new MethodInfoCommand(Method(nameof(Spawn))));

    [Fact]
    public void ActionAndFuncCommandsOfEveryArityKeepTheirMethod()
    {
        Command[] commands =
        {
            new ActionCommand(new System.Action(A0)),
            new ActionCommand<int>(new System.Action<int>(A1)),
            new ActionCommand<int, int>(new System.Action<int, int>(A2)),
            new ActionCommand<int, int, int>(new System.Action<int, int, int>(A3)),
            new ActionCommand<int, int, int, int>(new System.Action<int, int, int, int>(A4)),
            new FuncCommand<int>(new System.Func<int>(F0)),
            new FuncCommand<int, int>(new System.Func<int, int>(F1)),
            new FuncCommand<int, int, int>(new System.Func<int, int, int>(F2)),
            new FuncCommand<int, int, int, int>(new System.Func<int, int, int, int>(F3)),
            new FuncCommand<int, int, int, int, int>(new System.Func<int, int, int, int, int>(F4)),
        };
        var raws = System.Array.ConvertAll(commands, command => new Signature(command).raw);

        Assert.Equal(new[]
        {
            "A0", "A1 <int a>", "A2 <int a> <int b>", "A3 <int a> <int b> <int c>", "A4 <int a> <int b> <int c> <int d>",
            "F0", "F1 <int a>", "F2 <int a> <int b>", "F3 <int a> <int b> <int c>", "F4 <int a> <int b> <int c> <int d>",
        }, raws);
    }

    [Fact]
    public void MethodInfoCommandMakesADelegateOfTheMethodsOwnTypes()
    {
        var method = Method(nameof(Spawn));

        // Spawn returns void, so the delegate is an Action closed over the parameter types in
        // order: string, int, bool.
        Assert.Equal("System.Action`3[System.String,System.Int32,System.Boolean]", MethodInfoCommand.MakeDelegate(method).ToString());
        Assert.NotNull(MethodInfoCommand.__c.__9__1_0);
        // The lambda maps a parameter to its type; index 1 is count, an int.
        Assert.Equal("System.Int32", MethodInfoCommand.__c.__9._MakeDelegate_b__1_0(method.GetParameters()[1]).ToString());
        Assert.Equal("Spawn <string name> [int count = 1] [bool visible = true]", SpawnSignature.raw);
    }

    [Fact]
    public void SignatureKeepsTheCommandItsParametersAndItsRawText()
    {
        var command = new ActionCommand<int, int>(new System.Action<int, int>(A2));
        var signature = new Signature(command);

        Assert.Equal(command.Pointer, signature.command.Pointer);
        Assert.Equal(2, signature.parameters.Length);
        Assert.Equal("Int32 b", signature.parameters[1].ToString());
        // raw is filled lazily: _raw stays null until raw is first read and afterwards holds the
        // same text.
        Assert.Null(signature._raw);
        Assert.Equal("A2 <int a> <int b>", signature.raw);
        Assert.Equal("A2 <int a> <int b>", signature._raw);
    }

    [Fact]
    public void SignatureBuilderAppendsToTheCallersStringBuilder()
    {
        var parameters = Method(nameof(Spawn)).GetParameters();
        var text = new Il2CppSystem.Text.StringBuilder();

        // Both calls append to the caller's builder, and each parameter gets a leading space.
        // visible is appended first, then all three, which gives the text asserted below.
        SignatureBuilder.AddParameter(text, parameters[2]);
        SignatureBuilder.AddParameters(text, parameters);

        Assert.Equal(" [bool visible = true] <string name> [int count = 1] [bool visible = true]", text.ToString());
        // Build uses the given name instead of the method's own name.
        Assert.Equal("Make <string name> [int count = 1] [bool visible = true]", SignatureBuilder.Build(Method(nameof(Spawn)), "Make"));
    }

    [Fact]
    public void TypeToStringGivesAliasesArraysNullablesAndGenerics()
    {
        // Types with a keyword are looked up in aliases; others, like DateTime, fall back to the
        // bare type name without a namespace.
        Assert.Equal("int", SignatureBuilder.aliases[Il2CppType.Of<int>()]);
        Assert.Equal("string", SignatureBuilder.TypeToString(Il2CppType.Of<string>()));
        Assert.Equal("string[][]", SignatureBuilder.TypeToString(Il2CppType.Of<string[][]>()));
        Assert.Equal("float?", SignatureBuilder.TypeToString(Il2CppType.Of<float?>()));
        // Generic arguments are named recursively and joined with ", ", so nested nullables and
        // lists are spelled out.
        Assert.Equal("Dictionary<string, List<int?>>", SignatureBuilder.TypeToString(Il2CppType.Of<Dictionary<string, List<int?>>>()));
        Assert.Equal("DateTime", SignatureBuilder.TypeToString(Il2CppType.Of<System.DateTime>()));
    }

    [Theory]
    [InlineData("Spawn", false)]
    [InlineData("Spawn goblin", true)]
    [InlineData("Spawn goblin 2 false", true)]
    [InlineData("Spawn goblin 2 false now", false)]
    public void MatchesTakesBetweenTheRequiredAndAllParameters(string line, bool matches)
    {
        Assert.Equal(matches, SpawnSignature.Matches(new ParsedCommand(line).args));
        Assert.NotNull(Signature.__c.__9__9_0);
    }

    [Fact]
    public void AnOutParameterIsLeftOutOfParametersAndRaw()
    {
        // The out parameter id is filtered out, so only name remains in parameters and raw.
        var signature = new Signature(new MethodInfoCommand(Method(nameof(TryFind))));

        Assert.Equal(1, signature.parameters.Length);
        Assert.Equal("TryFind <string name>", signature.raw);
        Assert.NotNull(Signature.__c.__9__8_0);
        Assert.NotNull(SignatureBuilder.__c.__9__1_0);
    }

    [Fact]
    public void TheClosuresLambdasTellOutAndOptionalParameters()
    {
        var tryFind = Method(nameof(TryFind)).GetParameters();
        var spawn = Method(nameof(Spawn)).GetParameters();

        // __ctor_b__8_0 is true for name and false for the out id, the rule that keeps non-out
        // parameters. _Matches_b__9_0 is true only for the required name, so it selects the
        // required parameters counted by Matches.
        Assert.True(Signature.__c.__9.__ctor_b__8_0(tryFind[0]));
        Assert.False(Signature.__c.__9.__ctor_b__8_0(tryFind[1]));
        Assert.False(SignatureBuilder.__c.__9._Build_b__1_0(tryFind[1]));
        Assert.True(Signature.__c.__9._Matches_b__9_0(spawn[0]));
        Assert.False(Signature.__c.__9._Matches_b__9_0(spawn[1]));
    }
}
