/*
 * Binds this type to CommandSystem.dll's native Command class once, statically; the constructor
 * wraps a given native object pointer without constructing anything natively.
 */
using System;
using Il2CppInterop.Runtime;

namespace SoltaVik.CommandSystem;

public class Command : Il2CppSystem.Object
{
	static Command()
	{
		Il2CppClassPointerStore<Command>.NativeClassPtr = IL2CPP.GetIl2CppClass("CommandSystem.dll", "SoltaVik.CommandSystem", "Command");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Command>.NativeClassPtr);
	}

	public Command(IntPtr pointer)
		: base(pointer)
	{
	}
}
