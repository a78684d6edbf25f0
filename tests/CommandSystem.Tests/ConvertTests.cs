/*
 * Checks Signature.Convert from end to end. Each test parses a line with ParsedCommand and finds
 * this class's static method named by the line's first word through Il2Cpp reflection. It wraps
 * that method in MethodInfoCommand and Signature, then converts the string arguments with a newly
 * allocated native ArgumentsParser. Results come back as native boxed objects and are read by
 * unboxing their pointers. Failures reach the test as Il2CppException, and the class pointer of
 * the native object is compared with the expected exception proxy's class.
 */
using System;
using System.Globalization;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using SoltaVik.CommandSystem;
using Xunit;

namespace CommandSystem.Tests;

public class ConvertTests
{
    /// <summary>
    /// The Paint test passes lowercase "green" and expects Green, so enum text is expected to match
    /// regardless of case.
    /// </summary>
    public enum Color { Red, Green }

    /// <summary>
    /// Has a single explicit operator from string, which the conversion uses; ToString adds the
    /// "Shape " prefix so the test can see that the operator ran.
    /// </summary>
    public class Shape
    {
        public string Text;

        public static explicit operator Shape(string text) => new() { Text = text };

        public override string ToString() => "Shape " + Text;
    }

    /// <summary>
    /// Declares its own operator from string and also inherits Shape's, so string -&gt; Circle has
    /// two candidates and conversion raises AmbiguousExplicitCastException.
    /// </summary>
    public class Circle : Shape
    {
        public static explicit operator Circle(string text) => new() { Text = text };
    }

    public static void Teleport(int x, int y) { }
    /// <summary>
    /// The default on angle lets a three-argument line yield four values, with the last one filled
    /// from the default.
    /// </summary>
    public static void Paint(string label, Color color, decimal size, float angle = 1.5f) { }
    public static void Draw(Shape shape) { }
    public static void DrawCircle(Circle circle) { }
    public static void Wait(TimeSpan time) { }

    /// <summary>A parser as the game hands one over: a native ArgumentsParser wrapped by the proxy.</summary>
    private static ArgumentsParser Parser => new(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ArgumentsParser>.NativeClassPtr));

    /// <summary>
    /// GetMethod uses parsed.command, so each line must begin with the name of a method of this
    /// class.
    /// </summary>
    private static Il2CppReferenceArray<Il2CppSystem.Object> Convert(string line)
    {
        var parsed = new ParsedCommand(line);
        var signature = new Signature(new MethodInfoCommand(Il2CppType.Of<ConvertTests>().GetMethod(parsed.command)));
        return signature.Convert(parsed.args, Parser);
    }

    /// <summary>
    /// Reads the value directly from the boxed object's data, so T must match the boxed type
    /// exactly, such as decimal for Paint's size.
    /// </summary>
    private static unsafe T Value<T>(Il2CppSystem.Object value) where T : unmanaged => *(T*)IL2CPP.il2cpp_object_unbox(value.Pointer);

    private static IntPtr ThrownBy(string line) => Assert.Throws<Il2CppException>(() => Convert(line)).Il2CppObject.Pointer;

    /// <summary>
    /// Reads the first pointer-sized word of a native object, which is its class pointer.
    /// </summary>
    private static unsafe IntPtr ClassOf(IntPtr obj) => *(IntPtr*)obj;

    [Fact]
    public void ConvertsEachArgumentToItsParametersType()
    {
        var values = Convert("Teleport 10 20");

        Assert.Equal(2, values.Length);
        Assert.Equal(10, Value<int>(values[0]));
        Assert.Equal(20, Value<int>(values[1]));
        Assert.Equal("20", values[1].ToString());
    }

    [Fact]
    public void ConvertsQuotedTextEnumsAndNumbersInTheInvariantCultureAndFillsDefaults()
    {
        var culture = CultureInfo.CurrentCulture;
        // In de-DE the comma is the decimal separator, so "2.5" gives 2.5m only if parsing ignores
        // the current culture.
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        try
        {
            var values = Convert("Paint \"big red\" green 2.5");

            Assert.Equal("big red", values[0].ToString());
            Assert.Equal(Color.Green, Value<Color>(values[1]));
            Assert.Equal(2.5m, Value<decimal>(values[2]));
            Assert.Equal(1.5f, Value<float>(values[3]));
        }
        finally
        {
            // Restores the process-wide culture so later tests are not affected.
            CultureInfo.CurrentCulture = culture;
        }
    }

    [Fact]
    public void ConvertsThroughTheTypesOneExplicitOperatorFromString()
    {
        Assert.Equal("Shape round", Convert("Draw round")[0].ToString());
    }

    [Fact]
    public void TextThatDoesNotFitRaisesInvalidArgumentFormatExceptionOfTheWantedType()
    {
        var thrown = Assert.Throws<Il2CppException>(() => Convert("Teleport ten 20"));
        var exception = thrown.Il2CppObject.Pointer;

        Assert.Equal("'ten' is not a valid int.", thrown.Message);
        Assert.Equal(Il2CppClassPointerStore<InvalidArgumentFormatException<int>>.NativeClassPtr, ClassOf(exception));
        Assert.Equal("ten", new InvalidArgumentFormatException<int>(exception).argument);
        // "blue" is not a Color member, so the exception is closed over Color instead of int.
        Assert.Equal(Il2CppClassPointerStore<InvalidArgumentFormatException<Color>>.NativeClassPtr, ClassOf(ThrownBy("Paint a blue 1")));
    }

    [Fact]
    public void ATypeWithoutAParserRaisesNoValidParserFoundAndSeveralOperatorsAmbiguousExplicitCast()
    {
        var noParser = new NoValidParserFoundException(ThrownBy("Wait 5"));
        var ambiguous = new AmbiguousExplicitCastException(ThrownBy("DrawCircle c"));

        Assert.Equal("System.TimeSpan", noParser.type.ToString());
        Assert.Equal("string -> Circle", ambiguous.cast);
        // The two conflicts are the operator declared on Shape and the one declared on Circle.
        Assert.Equal(2, ambiguous.conflicts.Length);
    }
}
