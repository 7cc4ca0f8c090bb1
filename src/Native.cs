/*
 * Declares the flat native entry points that the managed wrappers call. Objects come from the two
 * creator functions and are shared through the retain and release pair. Every accessor takes the
 * object pointer as its first argument and reads or changes one field, grouped here by object
 * kind. Enums such as MediaType, StreamType and ColorFormat cross as their underlying integer
 * values, so the managed numbering has to match the native one.
 */
namespace SolteLin.AVBlocks {

    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// P/Invoke declarations of the native library. Every native object holds a reference count:
    /// a creator returns it with one reference, and the last Reference_release frees it. bool is
    /// marshalled as a C int.
    /// </summary>
    static class Native {
        /// <summary>
        /// Only the bare name is given, so the .NET runtime tries platform file names for it: a
        /// .dll suffix on Windows, and a lib prefix with a .so or .dylib suffix on Unix-like
        /// systems.
        /// </summary>
        const string Lib = "avblocks";

        /// <summary>
        /// No CallingConvention is set on any import here, so the platform default applies: stdcall
        /// on 32-bit Windows and the C convention elsewhere.
        /// </summary>
        [DllImport(Lib)] internal static extern IntPtr AVBlocksCreateMediaBuffer(int capacity);
        [DllImport(Lib)] internal static extern IntPtr AVBlocksCreateStreamInfo(MediaType mediaType);

        /// <summary>
        /// Each extra retain by a second holder of a pointer must be matched by one more release.
        /// An unmatched release frees the object while it is still in use, and a missing one leaves
        /// it allocated.
        /// </summary>
        [DllImport(Lib)] internal static extern void Reference_retain(IntPtr obj);
        [DllImport(Lib)] internal static extern void Reference_release(IntPtr obj);

        #region MediaBuffer
        [DllImport(Lib)] internal static extern bool MediaBuffer_alloc(IntPtr buffer, int capacity, bool keepData);
        [DllImport(Lib)] internal static extern void MediaBuffer_free(IntPtr buffer);
        /// <summary>
        /// bufptr is passed as a plain address, so the marshaller neither pins nor copies the
        /// memory behind it. The caller has to keep that memory valid for as long as the native
        /// buffer uses it, as the attach test does by freeing it only after Dispose.
        /// </summary>
        [DllImport(Lib)] internal static extern bool MediaBuffer_attach(IntPtr buffer, IntPtr bufptr, int size, bool setData);
        /// <summary>
        /// The returned IntPtr is a bare address with no ownership attached by marshalling. The
        /// attach test expects it to be the same address that was attached.
        /// </summary>
        [DllImport(Lib)] internal static extern IntPtr MediaBuffer_detach(IntPtr buffer);
        [DllImport(Lib)] internal static extern bool MediaBuffer_external(IntPtr buffer);
        [DllImport(Lib)] internal static extern void MediaBuffer_clear(IntPtr buffer);
        [DllImport(Lib)] internal static extern void MediaBuffer_normalize(IntPtr buffer);
        /// <summary>
        /// Only an address and a byte count cross the boundary, so managed arrays have to be pinned
        /// or copied into unmanaged memory first, as the tests and the example do.
        /// </summary>
        [DllImport(Lib)] internal static extern bool MediaBuffer_append(IntPtr buffer, IntPtr data, int dataSize);
        [DllImport(Lib)] internal static extern void MediaBuffer_remove(IntPtr buffer, int dataSize);
        [DllImport(Lib)] internal static extern IntPtr MediaBuffer_start(IntPtr buffer);
        [DllImport(Lib)] internal static extern IntPtr MediaBuffer_data(IntPtr buffer);
        [DllImport(Lib)] internal static extern int MediaBuffer_dataOffset(IntPtr buffer);
        [DllImport(Lib)] internal static extern int MediaBuffer_dataSize(IntPtr buffer);
        [DllImport(Lib)] internal static extern int MediaBuffer_capacity(IntPtr buffer);
        /// <summary>
        /// Two free-space counts are exposed because they differ once data sits past the start. In
        /// the example, after a remove, the values are 8 and 11.
        /// </summary>
        [DllImport(Lib)] internal static extern int MediaBuffer_freeLinearSpace(IntPtr buffer);
        [DllImport(Lib)] internal static extern int MediaBuffer_freeSpace(IntPtr buffer);
        /// <summary>
        /// The int result, marshalled to bool, lets a refused range be reported without an
        /// exception.
        /// </summary>
        [DllImport(Lib)] internal static extern bool MediaBuffer_setData(IntPtr buffer, int dataOffset, int dataSize);
        #endregion

        #region StreamInfo
        /// <summary>
        /// Enum results are not validated by the marshaller, so a native value with no named member
        /// still arrives as that number.
        /// </summary>
        [DllImport(Lib)] internal static extern MediaType StreamInfo_mediaType(IntPtr info);
        [DllImport(Lib)] internal static extern double StreamInfo_duration(IntPtr info);
        /// <summary>
        /// Doubles cross as 64-bit floating point values, so durations and frame rates keep full
        /// precision both ways.
        /// </summary>
        [DllImport(Lib)] internal static extern void StreamInfo_setDuration(IntPtr info, double value);
        [DllImport(Lib)] internal static extern int StreamInfo_ID(IntPtr info);
        [DllImport(Lib)] internal static extern void StreamInfo_setID(IntPtr info, int value);
        [DllImport(Lib)] internal static extern int StreamInfo_programNumber(IntPtr info);
        [DllImport(Lib)] internal static extern void StreamInfo_setProgramNumber(IntPtr info, int value);
        [DllImport(Lib)] internal static extern StreamType StreamInfo_streamType(IntPtr info);
        [DllImport(Lib)] internal static extern void StreamInfo_setStreamType(IntPtr info, StreamType value);
        [DllImport(Lib)] internal static extern StreamSubType StreamInfo_streamSubType(IntPtr info);
        [DllImport(Lib)] internal static extern void StreamInfo_setStreamSubType(IntPtr info, StreamSubType value);
        [DllImport(Lib)] internal static extern int StreamInfo_bitrate(IntPtr info);
        [DllImport(Lib)] internal static extern void StreamInfo_setBitrate(IntPtr info, int value);
        [DllImport(Lib)] internal static extern BitrateMode StreamInfo_bitrateMode(IntPtr info);
        [DllImport(Lib)] internal static extern void StreamInfo_setBitrateMode(IntPtr info, BitrateMode value);
        #endregion

        #region VideoStreamInfo
        [DllImport(Lib)] internal static extern int VideoStreamInfo_frameWidth(IntPtr info);
        [DllImport(Lib)] internal static extern void VideoStreamInfo_setFrameWidth(IntPtr info, int value);
        [DllImport(Lib)] internal static extern int VideoStreamInfo_frameHeight(IntPtr info);
        [DllImport(Lib)] internal static extern void VideoStreamInfo_setFrameHeight(IntPtr info, int value);
        [DllImport(Lib)] internal static extern int VideoStreamInfo_displayRatioWidth(IntPtr info);
        [DllImport(Lib)] internal static extern void VideoStreamInfo_setDisplayRatioWidth(IntPtr info, int value);
        [DllImport(Lib)] internal static extern int VideoStreamInfo_displayRatioHeight(IntPtr info);
        [DllImport(Lib)] internal static extern void VideoStreamInfo_setDisplayRatioHeight(IntPtr info, int value);
        [DllImport(Lib)] internal static extern double VideoStreamInfo_frameRate(IntPtr info);
        [DllImport(Lib)] internal static extern void VideoStreamInfo_setFrameRate(IntPtr info, double value);
        [DllImport(Lib)] internal static extern ColorFormat VideoStreamInfo_colorFormat(IntPtr info);
        [DllImport(Lib)] internal static extern void VideoStreamInfo_setColorFormat(IntPtr info, ColorFormat value);
        [DllImport(Lib)] internal static extern ScanType VideoStreamInfo_scanType(IntPtr info);
        [DllImport(Lib)] internal static extern void VideoStreamInfo_setScanType(IntPtr info, ScanType value);
        /// <summary>
        /// These carry bool rather than int, so a managed true arrives on the native side as 1 and
        /// any nonzero native value reads back as true.
        /// </summary>
        [DllImport(Lib)] internal static extern bool VideoStreamInfo_frameBottomUp(IntPtr info);
        [DllImport(Lib)] internal static extern void VideoStreamInfo_setFrameBottomUp(IntPtr info, bool value);
        #endregion
    }
}
