/*
 * Per-sample bits that combine freely, for example 5 = KeyFrame|Eos.
 */
namespace SolteLin.AVBlocks
{
    using System;

    [Flags]
    public enum MediaSampleFlags {
        None = 0,
        KeyFrame = 1,
        Bos = 2,
        Eos = 4,
    }
}
