/*
 * Checks the string helpers that turn native UTF-8 text into strings and strings into UTF-8 or
 * UTF-16 bytes, and the mapping of native license codes to flags.
 */
using System;
using System.Runtime.InteropServices;
using SolteLin.AVBlocks;
using Xunit;

public class UtilTests {
    static string FromNative(params byte[] bytes) {
        // One extra byte holds the zero terminator written after the copied bytes.
        IntPtr p = Marshal.AllocHGlobal(bytes.Length + 1);
        try {
            Marshal.Copy(bytes, 0, p, bytes.Length);
            Marshal.WriteByte(p, bytes.Length, 0);
            return Util.GetStringFromNativeUtf8(p);
        } finally {
            Marshal.FreeHGlobal(p);
        }
    }

    [Fact]
    public void NativeUtf8ToString() {
        Assert.Null(Util.GetStringFromNativeUtf8(IntPtr.Zero));
        Assert.Equal("", FromNative());
        Assert.Equal("häß€", FromNative(System.Text.Encoding.UTF8.GetBytes("häß€")));
        // The invalid byte 0xFF decodes as the replacement character rather than causing a
        // failure.
        Assert.Equal("a\uFFFDb", FromNative(0x61, 0xFF, 0x62));
    }

    [Fact]
    public void StringToBytesWithoutMarkOrTerminator() {
        Assert.Equal(new byte[] { 0x61, 0x62 }, Util.GetUtf8BytesFromString("ab"));
        // UTF-16 output is little-endian, with no byte order mark and no terminator.
        Assert.Equal(new byte[] { 0x61, 0, 0x62, 0 }, Util.GetUtf16BytesFromString("ab"));
        Assert.Null(Util.GetUtf8BytesFromString(null));
        Assert.Null(Util.GetUtf16BytesFromString(null));
    }

    [Fact]
    public void LicenseStatusFromNativeCode() {
        Assert.Equal(LicenseStatusFlags.Ready, Util.LicenseStatus(0));
        Assert.Equal(LicenseStatusFlags.ValidationInProgress | LicenseStatusFlags.DemoBuild, Util.LicenseStatus(3));
    }
}
