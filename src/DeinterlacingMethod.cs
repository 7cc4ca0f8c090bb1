/*
 * Deinterlacing algorithm choices stored as int, from NoDeinterlacing (0) through CAVT (6).
 */
namespace SolteLin.AVBlocks
{
    public enum DeinterlacingMethod : int
    {
        NoDeinterlacing = 0,
        Duplicate = 1,
        Blend = 2,
        Median = 3,
        EdgeDetect = 4,
        MedianThreshold = 5,
        CAVT = 6
    }
}
