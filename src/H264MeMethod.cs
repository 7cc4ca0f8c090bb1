/*
 * H.264 motion estimation search methods; value 7 is unassigned, so UMH is 8.
 */
namespace SolteLin.AVBlocks
{

    public enum H264MeMethod
    {

        Full = 0,

        ClassicLog = 1,

        Log = 2,

        EPZS = 3,

        FullOrthogonal = 4,

        LogOrthogonal = 5,

        TTS = 6,

        UMH = 8

    }
}
