/*
 * Obsolete muxer error codes for open, write and stop failures.
 */
namespace SolteLin.AVBlocks {

    [System.Obsolete("Not used anymore")]
    public enum MuxerError {
        Open = 1,
        Write = 2,
        Stop = 3
    }
}
