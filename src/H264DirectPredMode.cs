/*
 * H.264 direct prediction mode for B slices: temporal (0) or spatial (1).
 */
namespace SolteLin.AVBlocks
{

    public enum H264DirectPredMode
    {

        Temporal = 0,

        Spatial = 1

    }
}
