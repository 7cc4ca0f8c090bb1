/*
 * Coded picture types I, P, B and D, with None (0) for an unset value.
 */
namespace SolteLin.AVBlocks {

    public enum PictureType {
        None = 0,  //!< Not specified
        I = 1,
        P = 2,
        B = 3,
        D = 4,
    }
}
