namespace NativeLayout {
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
    [System.Runtime.CompilerServices.NativeCppClass]
    [System.Runtime.CompilerServices.UnsafeValueType]
    internal unsafe struct MemoryBlock {
        public static void InitFrom(MemoryBlock* target, MemoryBlock* source) {
            *(int*)((byte*)target + 16) = 0;
            *(int*)((byte*)target + 20) = 0;
            MemoryBlockStorage.Reset(target, false, 0u);
            MemoryBlockStorage.Assign(target, source, 0u, uint.MaxValue);
        }

        public static void Release(MemoryBlock* target) {
            MemoryBlockStorage.Reset(target, true, 0u);
        }
    }
}
