/*
 * H.264 deblocking filter choice; All (0) is what an unset field holds.
 */
namespace SolteLin.AVBlocks
{

    public enum H264DeblockingFilter
    {

        All = 0,

        Off = 1,

        InSlice = 2

    }
}
