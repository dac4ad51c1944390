namespace NativeLayout {
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
    [System.Runtime.CompilerServices.NativeCppClass]
    [System.Runtime.CompilerServices.UnsafeValueType]
    internal unsafe struct MemoryBlock {
        public static void InitFrom(MemoryBlock* target, MemoryBlock* source) {
            *(int*)((byte*)target + 16) = 0;
            *(int*)((byte*)target + 20) = 0;
            Module1.rd(target, false, 0u);
            Module1.rc(target, source, 0u, uint.MaxValue);
        }

        public static void Release(MemoryBlock* target) {
            Module1.rd(target, true, 0u);
        }
    }
}
