// Stand-in for Il2CppInterop's interop types: the proxy base and the two array proxies over native arrays
// of the stand-in runtime (an array's items are its managed peer).
using System;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppInterop.Runtime.InteropTypes
{
    public class Il2CppObjectBase
    {
        public Il2CppObjectBase(IntPtr pointer) { Pointer = pointer; }

        public IntPtr Pointer { get; }
    }
}

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
    public class Il2CppReferenceArray<T> : Il2CppObjectBase where T : Il2CppObjectBase
    {
        public Il2CppReferenceArray(IntPtr pointer) : base(pointer) { }

        public Il2CppReferenceArray(T[] items)
            : base(NativeRuntime.NewArray(NativeRuntime.ClassOf(typeof(T)), Array.ConvertAll(items, IL2CPP.Il2CppObjectBaseToPtr))) { }

        private IntPtr[] Items => NativeRuntime.Items(Pointer);

        public int Length => Items.Length;

        public T this[int index] => NativeRuntime.Wrap<T>(Items[index]);
    }

    public class Il2CppStructArray<T> : Il2CppObjectBase where T : unmanaged
    {
        public Il2CppStructArray(IntPtr pointer) : base(pointer) { }

        public Il2CppStructArray(T[] items) : base(NativeRuntime.NewArray(NativeRuntime.ClassOf(typeof(T)), (T[])items.Clone())) { }

        private T[] Items => (T[])NativeRuntime.Peer(Pointer);

        public int Length => Items.Length;

        public T this[int index] => Items[index];
    }
}
