/*
 * H.264 profiles whose values equal the standard's profile_idc numbers, for example Baseline 66
 * and High 100.
 */
namespace SolteLin.AVBlocks
{

    public enum H264Profile
    {

        None = 0,

        Baseline = 66,

        Main = 77,

        High = 100,

        High10 = 110,

        High422 = 122,

        High444 = 144
    }
}
