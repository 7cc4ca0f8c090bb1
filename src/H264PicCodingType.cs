/*
 * Whether H.264 pictures are coded as whole frames (0) or as separate fields (1).
 */
namespace SolteLin.AVBlocks
{

    public enum H264PicCodingType
    {

        Frames = 0,

        Fields = 1

    }
}
