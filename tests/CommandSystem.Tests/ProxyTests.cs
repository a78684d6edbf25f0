/*
 * Runs the static constructor of every type in the proxy assembly, closing generic types over int,
 * so a proxy whose native class, field or method lookup fails throws here.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using SoltaVik.CommandSystem;
using Xunit;

namespace CommandSystem.Tests;

public class ProxyTests
{
    [Fact]
    public void EveryProxyResolvesItsNativeClassFieldsAndMethods()
    {
        foreach (var type in typeof(ParsedCommand).Assembly.GetTypes())
        {
            var closed = type.ContainsGenericParameters
                ? type.MakeGenericType(Enumerable.Repeat(typeof(int), type.GetGenericArguments().Length).ToArray())
                : type;
            RuntimeHelpers.RunClassConstructor(closed.TypeHandle);
        }
    }
}
