// Stand-in for Il2CppInterop.Common's metadata attributes on generated proxies: inert metadata.
using System;

namespace Il2CppInterop.Common.Attributes;

[AttributeUsage(AttributeTargets.All)]
public class CallerCountAttribute : Attribute
{
    public CallerCountAttribute(int count) { Count = count; }

    public int Count { get; }
}

[AttributeUsage(AttributeTargets.All)]
public class CachedScanResultsAttribute : Attribute
{
    public int RefRangeStart, RefRangeEnd, XrefRangeStart, XrefRangeEnd;
    public long MetadataInitTokenRva, MetadataInitFlagRva;
}

[AttributeUsage(AttributeTargets.All)]
public class ObfuscatedNameAttribute : Attribute
{
    public ObfuscatedNameAttribute(string obfuscatedName) { ObfuscatedName = obfuscatedName; }

    public string ObfuscatedName { get; }
}
