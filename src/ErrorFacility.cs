/*
 * Identifies which subsystem an error code belongs to, from operating-system error families
 * through the library and codec layers.
 */
namespace SolteLin.AVBlocks {
    public enum ErrorFacility {
        Success = 0,
        SystemWindows = 1,
        SystemMacOSStatus = 2,
        SystemMacMach = 3,
        SystemPosix = 4,
        AVBlocks = 5,
        Transcoder = 6,
        Codec = 9,
        /// <summary>
        /// Codec is 9, so 7 and 8 are skipped; the obsolete facilities sit at 0x7FFF0000 and above.
        /// </summary>
        [System.Obsolete("Not used anymore")]
        Demuxer = 0x7FFF0000,
        [System.Obsolete("Not used anymore")]
        Muxer = 0x7FFF0001,
        [System.Obsolete("Not used anymore")]
        MediaInfo = 0x7FFF0002,
        [System.Obsolete("Not used anymore")]
        Stream = 0x7FFF0003,
        [System.Obsolete("Not used anymore")]
        Block = 0x7FFF0004
    }
}
