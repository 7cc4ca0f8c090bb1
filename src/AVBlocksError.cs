/*
 * Legacy error codes for the library. Every member except the last is marked obsolete and names
 * its CodecError replacement.
 */
namespace SolteLin.AVBlocks
{
    public enum AVBlocksError
    {
        /// <summary>
        /// The obsolete members take consecutive values from 0x7FFF0000 through 0x7FFF0007, and
        /// none of them equals a CodecError value. Referencing any of them compiles with an
        /// obsolete warning.
        /// </summary>
        [System.Obsolete("Replaced by SolteLin.AVBlocks.CodecError.Failed")]
        Failed = 0x7FFF0000,	//!< Operation failed

        [System.Obsolete("Replaced by SolteLin.AVBlocks.CodecError.Null")]
        NullReference = 0x7FFF0001,	//!< Null reference

        [System.Obsolete("Replaced by SolteLin.AVBlocks.CodecError.InvalidParams")]
        InvalidParams = 0x7FFF0002,	//!< Invalid parameters

        [System.Obsolete("Replaced by SolteLin.AVBlocks.CodecError.Alloc")]
        Alloc = 0x7FFF0003,	//!< Allocation error

        [System.Obsolete("Replaced by SolteLin.AVBlocks.CodecError.NotImplemented")]
        NotImplemented = 0x7FFF0004,	//!< Operation not implemented

        [System.Obsolete("Replaced by SolteLin.AVBlocks.CodecError.InvalidOperation")]
        InvalidOperation = 0x7FFF0005,	//!< Invalid operation

        [System.Obsolete("Replaced by SolteLin.AVBlocks.CodecError.Unsupported")]
        UnsupportedFormat = 0x7FFF0006,	//!< Unsupported format

        [System.Obsolete("Replaced by SolteLin.AVBlocks.CodecError.MissingDependency")]
        MissingDependency = 0x7FFF0007,	//!< Missing dependency

        /// <summary>
        /// UnlicensedFeature is the only member without an obsolete mark, and it uses the small
        /// value 9, outside the obsolete range.
        /// </summary>
        UnlicensedFeature = 9  //!< Unlicensed feature
    }
}
