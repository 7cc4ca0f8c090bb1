/*
 * Obsolete demuxer error codes; any use of the type compiles with a warning.
 */
namespace SolteLin.AVBlocks {

    [System.Obsolete("Not used anymore")]
    public enum DemuxerError {
        Open = 1,
        Read = 2
    }
}
