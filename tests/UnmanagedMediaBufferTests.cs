/*
 * Checks the managed media buffer against its native buffer. It covers how offsets, sizes and free
 * space move through append, remove, normalize and clear, and how Alloc resizes with or without
 * keeping data. It also covers how attached caller memory is used and handed back, how SetData
 * rejects ranges and that members throw after disposal. One helper pins a byte array to append it,
 * and the other copies the current data bytes out for comparison.
 */
using System;
using System.Runtime.InteropServices;
using SolteLin.AVBlocks;
using Xunit;

public class UnmanagedMediaBufferTests {
    static bool Append(UnmanagedMediaBuffer buffer, params byte[] bytes) {
        // Pinning keeps the array from moving while native code reads it, and the handle is freed
        // in finally even if Append throws.
        var handle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
        try {
            return buffer.Append(handle.AddrOfPinnedObject(), bytes.Length);
        } finally {
            handle.Free();
        }
    }

    static byte[] Data(UnmanagedMediaBuffer buffer) {
        var bytes = new byte[buffer.DataSize];
        Marshal.Copy(buffer.DataPtr, bytes, 0, bytes.Length);
        return bytes;
    }

    [Fact]
    public void AppendRemoveNormalize() {
        using var buffer = new UnmanagedMediaBuffer(16);
        Assert.True(Append(buffer, 1, 2, 3, 4, 5, 6, 7, 8));
        buffer.Remove(3);

        Assert.Equal(5, buffer.DataSize);
        Assert.Equal(3, buffer.DataOffset);
        // Free space counts bytes both before and after the data, 3 + 8 = 11, while linear free
        // space counts only the 16 - 8 = 8 bytes after it.
        Assert.Equal(11, buffer.FreeSpace);
        Assert.Equal(8, buffer.FreeLinearSpace);
        Assert.Equal(buffer.BufPtr + 3, buffer.DataPtr);
        Assert.Equal(new byte[] { 4, 5, 6, 7, 8 }, Data(buffer));

        buffer.Normalize();
        Assert.Equal(0, buffer.DataOffset);
        Assert.Equal(11, buffer.FreeLinearSpace);
        Assert.Equal(buffer.BufPtr, buffer.DataPtr);
        Assert.Equal(new byte[] { 4, 5, 6, 7, 8 }, Data(buffer));

        buffer.Clear();
        Assert.Equal(0, buffer.DataSize);
        Assert.Equal(16, buffer.FreeLinearSpace);
    }

    [Fact]
    public void AppendGrowsAndAllocKeepsOrDropsData() {
        using var buffer = new UnmanagedMediaBuffer();
        Assert.True(Append(buffer, 1, 2, 3));
        Assert.True(buffer.Capacity >= 3);
        buffer.Remove(1);

        // Shrinking to 2 with keepData fits the two remaining bytes exactly and moves them to
        // offset 0.
        Assert.True(buffer.Alloc(2, keepData: true));
        Assert.Equal(2, buffer.Capacity);
        Assert.Equal(0, buffer.DataOffset);
        Assert.Equal(new byte[] { 2, 3 }, Data(buffer));

        // One byte cannot hold two, so this Alloc fails and the stored data stays as it was.
        Assert.False(buffer.Alloc(1, keepData: true));
        Assert.Equal(new byte[] { 2, 3 }, Data(buffer));

        Assert.True(buffer.Alloc(8, keepData: false));
        Assert.Equal(8, buffer.Capacity);
        Assert.Equal(0, buffer.DataSize);

        buffer.Free();
        Assert.Equal(0, buffer.Capacity);
    }

    [Fact]
    public void AttachUsesCallerMemoryUntilDetached() {
        IntPtr memory = Marshal.AllocHGlobal(4);
        Marshal.Copy(new byte[] { 9, 8, 7, 6 }, 0, memory, 4);
        try {
            var buffer = new UnmanagedMediaBuffer(32);
            Assert.True(buffer.Attach(memory, 4, setData: true));
            Assert.True(buffer.External);
            Assert.Equal(memory, buffer.DataPtr);
            Assert.Equal(new byte[] { 9, 8, 7, 6 }, Data(buffer));

            // The attached 4-byte block is already full, so appending fails until a remove frees a
            // byte. The data then reads 8 7 6 5 from the block's start.
            Assert.False(Append(buffer, 5));
            buffer.Remove(1);
            Assert.True(Append(buffer, 5));
            Assert.Equal(new byte[] { 8, 7, 6, 5 }, Data(buffer));

            Assert.Equal(memory, buffer.Detach());
            Assert.False(buffer.External);
            Assert.Equal(0, buffer.Capacity);

            // With setData false, the block supplies capacity only and holds no data.
            Assert.True(buffer.Attach(memory, 4, setData: false));
            Assert.Equal(0, buffer.DataSize);
            // Releasing the buffer must leave the caller's memory alone.
            buffer.Dispose();
        } finally {
            Marshal.FreeHGlobal(memory);
        }
    }

    [Fact]
    public void SetDataOutsideCapacityChangesNothing() {
        using var buffer = new UnmanagedMediaBuffer(8);
        Assert.True(buffer.SetData(2, 4));
        // Offset 6 plus size 4 reaches 10, past capacity 8, and an offset of -1 is also refused.
        // Neither call disturbs the 2, 4 range set first.
        Assert.False(buffer.SetData(6, 4));
        Assert.False(buffer.SetData(-1, 2));
        Assert.Equal(2, buffer.DataOffset);
        Assert.Equal(4, buffer.DataSize);
    }

    [Fact]
    public void MembersThrowAfterDispose() {
        var buffer = new UnmanagedMediaBuffer(8);
        buffer.Dispose();
        // A second Dispose and a Release after disposal must not throw; only the members below do.
        buffer.Dispose();
        buffer.Release();
        Assert.Throws<ObjectDisposedException>(() => buffer.DataSize);
        Assert.Throws<ObjectDisposedException>(() => Append(buffer, 1));
        Assert.Throws<ObjectDisposedException>(() => buffer.Alloc(4, false));
    }
}
