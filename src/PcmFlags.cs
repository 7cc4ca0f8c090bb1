namespace SolteLin.AVBlocks {

    using System;

    /// <summary>
    /// Zero means signed, interleaved, little-endian integer PCM.
    /// </summary>
    [Flags]
    public enum PcmFlags {
        None = 0, //!< No flags, for signed intergrer PCM

        Unsigned = 1, //!< Unsigned PCM for 4/16/24/32 bits, don't use for float!
        /// <summary>
        /// Float may be combined with NonInterleaved, but not with Unsigned.
        /// </summary>
        Float = 2, //!< 32 bit floating point PCM can be combined with NonInterleaved
        // can only be combined with flag Float

        BigEndian = 4, //!< Big endian PCM for 16 bits with flag
        /// <summary>
        /// Samples are stored one channel plane after another instead of interleaved.
        /// </summary>
        NonInterleaved = 8, //!< multi-channel audio in planar format, can be combined with Float
    }
}
