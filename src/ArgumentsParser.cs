/*
 * Binds this type to CommandSystem.dll's native ArgumentsParser class once, storing its pointer
 * before initialising it; the constructor only wraps an existing native object and runs no native
 * constructor.
 */
using System;
using Il2CppInterop.Runtime;

namespace SoltaVik.CommandSystem;

public class ArgumentsParser : Il2CppSystem.Object
{
	static ArgumentsParser()
	{
		Il2CppClassPointerStore<ArgumentsParser>.NativeClassPtr = IL2CPP.GetIl2CppClass("CommandSystem.dll", "SoltaVik.CommandSystem", "ArgumentsParser");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ArgumentsParser>.NativeClassPtr);
	}

	public ArgumentsParser(IntPtr pointer)
		: base(pointer)
	{
	}
}
