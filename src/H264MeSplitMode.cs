/*
 * Smallest block size H.264 motion estimation may split down to: 16x16 only, 8x8 or 4x4.
 */
namespace SolteLin.AVBlocks
{

    public enum H264MeSplitMode
    {

        Only16x16 = 0,

        DownTo8x8 = 1,

        DownTo4x4 = 2

    }
}
