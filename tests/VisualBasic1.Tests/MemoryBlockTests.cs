/*
 * Checks that MemoryBlock.InitFrom copies a hand-laid 24-byte source block into distinct storage,
 * and that Release then leaves the target empty and inline.
 */
using System;
using System.Runtime.InteropServices;
using NativeLayout;
using Xunit;

public unsafe class MemoryBlockTests {
    [Theory]
    [InlineData("tuner")]
    [InlineData("Unicable SCR 1 at 1210 MHz")]
    public void InitFromCopiesAndReleaseEmpties(string text) {
        byte* source = stackalloc byte[24], target = stackalloc byte[24];
        int length = text.Length;
        // Text over 15 bytes goes to a heap buffer: the 5-byte "tuner" stays inline, while the
        // 26-byte case uses the heap.
        byte* data = length > 15 ? (byte*)Marshal.AllocHGlobal(length + 1) : source;
        *(byte**)source = data;
        for (int i = 0; i < length; i++) data[i] = (byte)text[i];
        *(int*)(source + 16) = length;
        *(int*)(source + 20) = Math.Max(length, 15);

        MemoryBlock.InitFrom((MemoryBlock*)target, (MemoryBlock*)source);
        byte* copy = *(int*)(target + 20) > 15 ? *(byte**)target : target;
        Assert.Equal(length, *(int*)(target + 16));
        Assert.Equal(text, new string((sbyte*)copy));
        Assert.True(copy != data);

        MemoryBlock.Release((MemoryBlock*)target);
        Assert.Equal((0, 15, 0), (*(int*)(target + 16), *(int*)(target + 20), (int)target[0]));
        // The test built the source itself, so it frees that heap buffer.
        if (length > 15) Marshal.FreeHGlobal((nint)data);
    }
}
