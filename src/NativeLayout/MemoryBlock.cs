/*
 * Declares a 24-byte sequential struct whose setup and teardown go through pointer calls into
 * MemoryBlockStorage.
 */
namespace NativeLayout {
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
    [System.Runtime.CompilerServices.NativeCppClass]
    [System.Runtime.CompilerServices.UnsafeValueType]
    internal unsafe struct MemoryBlock {
        /// <summary>
        /// Zeroes size and capacity before Reset and Assign, so target starts from a known empty
        /// state.
        /// </summary>
        public static void InitFrom(MemoryBlock* target, MemoryBlock* source) {
            *MemoryBlockStorage.Size(target) = 0;
            *MemoryBlockStorage.Capacity(target) = 0;
            MemoryBlockStorage.Reset(target, false, 0u);
            MemoryBlockStorage.Assign(target, source, 0u, uint.MaxValue);
        }

        public static void Release(MemoryBlock* target) {
            // Passes true, unlike InitFrom's Reset call.
            MemoryBlockStorage.Reset(target, true, 0u);
        }
    }
}
