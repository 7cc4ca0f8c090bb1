/*
 * Named int constants Disabled (-1) and Auto (0); being const, their values are compiled into
 * every caller.
 */
namespace SolteLin.AVBlocks {

    public static class PinConnection {
        public const int Disabled = -1;
        public const int Auto = 0;
    }
}
