namespace SolteLin.AVBlocks
{
    /// <summary>
    /// Pixel layouts for video frames; 0 means not specified.
    /// </summary>
    public enum ColorFormat
    {

        Unknown = 0,

        YV12 = 1,		//!< Planar, UV order
        NV12 = 2,		//!< Semi-planar, UV interleaved
        YUY2 = 3,		//!< Packed
        UYVY = 4,		//!< Packed
        /// <summary>
        /// Byte-per-pixel figures are averages over the chroma subsampling pattern, for example 1 +
        /// 0.25 + 0.25 = 1.5 for 4:2:0.
        /// </summary>
        YUV411 = 5,	//!< Uncommon, PAL DV - 1.5 bytes per pixel
        YUV420 = 6,	//!< Uncommon, 4:2:0 - 1.5 bytes per pixel
        YUV422 = 7,	//!< 4:2:2 - 2 bytes per pixel
        YUV444 = 8,	//!< 4:4:4 - 3 bytes per pixel
        Y411 = 9,
        Y41P = 10,	//!< Uncommon, NTSC DV - 1.5 bytes per pixel
        BGR32 = 11,	//!< Packed, Alpha plane not supported
        BGR24 = 12,	//!< Packed
        BGR565 = 13,
        BGR555 = 14,
        BGR444 = 15,
        GRAY = 16,	//!< 8bits Y/R values

        // YUV + Alpha plane
        YUV420A = 17,	//!< Planar, UV order, 4:2:0
        YUV422A = 18,	//!< Planar, UV order, 4:2:2
        YUV444A = 19,	//!< Planar, UV order, 4:4:4 - 4 bytes per pixel

        YVU9 = 20,		//!< YVU9 - YUV410 8x8
    }
}
