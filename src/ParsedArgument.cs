/*
 * Binds this type to CommandSystem.dll's native ParsedArgument class, storing its pointer before
 * initialising it; instances wrap an existing native object and run no native constructor.
 */
using System;
using Il2CppInterop.Runtime;

namespace SoltaVik.CommandSystem;

public class ParsedArgument : Il2CppSystem.Object
{
	static ParsedArgument()
	{
		Il2CppClassPointerStore<ParsedArgument>.NativeClassPtr = IL2CPP.GetIl2CppClass("CommandSystem.dll", "SoltaVik.CommandSystem", "ParsedArgument");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ParsedArgument>.NativeClassPtr);
	}

	public ParsedArgument(IntPtr pointer)
		: base(pointer)
	{
	}
}
