/*
 * Codec error codes numbered 1 through 19, plus two obsolete aliases.
 */
namespace SolteLin.AVBlocks {
    public enum CodecError {
        /// <summary>
        /// Open shares value 1 with Init, and UnsupportedCodecProfile shares 5 with Unsupported.
        /// Each pair compares equal, and ToString may print either name for those values.
        /// </summary>
        Init = 1,
        [System.Obsolete("Replaced by CodecError.Init")]
        Open = 1,  //!< Obsolete! use CodecError.Init
        NoConfigData = 2,
        NoOutput = 3,
        OutputBufferNotEnough = 4,
        Unsupported = 5,
        [System.Obsolete("Replaced by CodecError.Unsupported")]
        UnsupportedCodecProfile = 5,  //!< Obsolete! use CodecError.Unsupported
        Failed = 6,
        NotInitialized = 7,
        Null = 8,
        EOS = 9,
        Alloc = 10,
        InvalidStream = 11,
        NotImplemented = 12,
        InvalidParams = 13,
        InvalidOperation = 14,
        MissingDependency = 15,
        StreamOpen = 16,
        StreamRead = 17,
        StreamWrite = 18,
        StreamSeek = 19,
    }
}
