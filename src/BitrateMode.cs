/*
 * Bitrate control modes; Unknown (0) is what an unset field of this type holds.
 */
namespace SolteLin.AVBlocks
{
    public enum BitrateMode
    {

        Unknown = 0,

        CBR = 1,

        VBR = 2,

        ABR = 3

    }
}
