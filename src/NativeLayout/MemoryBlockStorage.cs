using System;
using System.Runtime.InteropServices;

namespace NativeLayout {
    // MemoryBlock's helpers. Bytes 0-15 hold up to 15 bytes inline, else a pointer to heap storage;
    // the int at 16 is the size, the int at 20 the capacity; a 0 byte follows the bytes.
    internal static unsafe class MemoryBlockStorage {
        public static int* Size(MemoryBlock* block) => (int*)((byte*)block + 16);
        public static int* Capacity(MemoryBlock* block) => (int*)((byte*)block + 20);
        /// <summary>
        /// Capacity above 15 means bytes 0-7 hold the heap pointer.
        /// </summary>
        static byte* Bytes(MemoryBlock* block) => *Capacity(block) > 15 ? *(byte**)block : (byte*)block;

        // Leaves the block inline with newSize bytes; if built, frees its heap storage first.
        public static void Reset(MemoryBlock* target, bool built, uint newSize) {
            if (built && *Capacity(target) > 15) {
                byte* heap = *(byte**)target;
                // newSize must stay at most 15, so the bytes and their 0 terminator fit inline.
                Buffer.MemoryCopy(heap, target, 16, newSize);
                Marshal.FreeHGlobal((nint)heap);
            }
            *Capacity(target) = 15;
            *Size(target) = (int)newSize;
            ((byte*)target)[newSize] = 0;
        }

        // Copies count bytes of source from offset, clipped to its size, into target's own storage.
        public static void Assign(MemoryBlock* target, MemoryBlock* source, uint offset, uint count) {
            // offset must not exceed source's size. For size 26, offset 0 and count uint.MaxValue,
            // count becomes 26.
            count = Math.Min(count, (uint)*Size(source) - offset);
            // Storage only grows; the allocation is one byte larger than count, for the
            // terminator.
            if (count > *Capacity(target)) {
                // Frees any previous heap storage before the pointer is overwritten.
                Reset(target, true, 0u);
                *(byte**)target = (byte*)Marshal.AllocHGlobal((int)count + 1);
                *Capacity(target) = (int)count;
            }
            byte* copy = Bytes(target);
            Buffer.MemoryCopy(Bytes(source) + offset, copy, count, count);
            copy[count] = 0;
            *Size(target) = (int)count;
        }
    }
}
