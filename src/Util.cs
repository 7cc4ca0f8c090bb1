/*
 * Converts between .NET strings and native UTF-8 or UTF-16 bytes, and casts the native license
 * status.
 */
namespace SolteLin.AVBlocks {

    using System;
    using System.Runtime.InteropServices;
    using System.Text;

    static class Util {

        /// <summary>
        /// Counts bytes up to the first zero byte, so it measures bytes, not characters. It returns
        /// -1 for a null pointer so callers can tell null from empty.
        /// </summary>
        static unsafe int GetNativeUtf8Size(IntPtr pUtf8) {
            if (pUtf8 == IntPtr.Zero)
                return -1;

            byte* ptr = (byte*)pUtf8.ToPointer();

            int size = 0;
            for (; *ptr++ != 0; size++) { }

            return size;
        }

        /// <summary>
        /// Maps -1 to null and 0 to string.Empty; otherwise it copies the bytes and decodes them,
        /// replacing invalid sequences rather than throwing.
        /// </summary>
        internal static string GetStringFromNativeUtf8(IntPtr pUtf8) {
            int size = GetNativeUtf8Size(pUtf8);
            if (size > 0) {
                byte[] data = new byte[size];
                Marshal.Copy(pUtf8, data, 0, size);
                var utf8 = new UTF8Encoding(encoderShouldEmitUTF8Identifier: false, throwOnInvalidBytes: false);
                return utf8.GetString(data);
            } else if (size == 0) {
                return string.Empty;
            } else {
                return null;
            }
        }

        internal static byte[] GetUtf8BytesFromString(string s) {
            if (s == null)
                return null;

            var utf8 = new UTF8Encoding(encoderShouldEmitUTF8Identifier: false, throwOnInvalidBytes: false);
            return utf8.GetBytes(s);
        }

        /// <summary>
        /// Little-endian without a byte order mark, so "hi" gives 68 00 69 00; neither helper
        /// appends a terminating zero.
        /// </summary>
        internal static byte[] GetUtf16BytesFromString(string s) {
            if (s == null)
                return null;

            var unicodeEncoding = new UnicodeEncoding(bigEndian: false, byteOrderMark: false);
            return unicodeEncoding.GetBytes(s);
        }




        /// <summary>
        /// A direct cast, so bits with no named member pass through unchanged.
        /// </summary>
        internal static LicenseStatusFlags LicenseStatus(int status) {
            try {
                return (LicenseStatusFlags) status;
            } catch (InvalidCastException) {
                return LicenseStatusFlags.Ready;
            }
        }
    }
}
