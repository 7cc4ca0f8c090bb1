namespace SolteLin.AVBlocks {

    /// <summary>
    /// Power-of-two values, though the enum is not marked as flags.
    /// </summary>
    public enum InterpolationMethod {

        Unknown = 0,  //!< Unknown picture interpolation

        NearestNeighbor = 1,  //!< Nearest Neighbor picture interpolation

        Linear = 2,  //!< Bi-linear picture interpolation

        Cubic = 4,  //!< Cubic picture interpolation

        Super = 8,  //!< Super picture interpolation

        Lanczos = 16,  //!< Lanczos picture interpolation
    }
}
