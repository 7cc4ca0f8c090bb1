/*
 * Kind of media a stream carries; Unknown (0) is what an unset field holds.
 */
namespace SolteLin.AVBlocks
{

    public enum MediaType
    {

        Unknown = 0,

        Audio = 1,

        Video = 2,

        Text = 3,

        Data = 4

    }
}
