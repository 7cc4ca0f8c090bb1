/*
 * H.264 entropy coder selection: CAVLC (0) or CABAC (1).
 */
namespace SolteLin.AVBlocks
{

    public enum H264EntropyCodingMode
    {

        CAVLC = 0,

        CABAC = 1

    }
}
