/*
 * Speaker positions as single bits that combine into channel masks, plus named layouts built from
 * those bits.
 */
namespace SolteLin.AVBlocks {

    using System;

    [Flags]
    public enum AudioChannelFlags {
        /// <summary>
        /// Each position owns one distinct power of two, so the number of channels in a mask equals
        /// its count of set bits.
        /// </summary>
        None = 0,
        Left = 1,
        Right = 2,
        Center = 4,
        LFE = 8,
        BackLeft = 16,
        BackRight = 32,
        LeftCenter = 64,
        RightCenter = 128,
        BackCenter = 256,
        SideLeft = 512,
        SideRight = 1024,
        TopCenter = 2048,
        TopFrontLeft = 4096,
        TopFrontCenter = 8192,
        TopFrontRight = 16384,
        TopBackLeft = 32768,
        TopBackCenter = 65536,
        TopBackRight = 131072,

        /// <summary>
        /// Layouts are OR-combinations of positions. Layout5p1 is 1|2|4|8|16|32 = 63, and
        /// Layout5p1Surround swaps the back pair for the side pair: 15+512+1024 = 1551.
        /// </summary>
        LayoutMono = Center,
        LayoutStereo = Left | Right,
        Layout2p1 = Left | Right | LFE,
        LayoutSurround = Left | Right | Center | BackCenter,
        LayoutQuad = Left | Right | BackLeft | BackRight,
        Layout4p1 = Left | Right | LFE | BackLeft | BackRight,
        Layout5p1 = Left | Right | Center | LFE | BackLeft | BackRight,
        Layout7p1Surround = Left | Right | Center | LFE | BackLeft | BackRight | SideLeft | SideRight,
        Layout5p1Surround = Left | Right | Center | LFE | SideLeft | SideRight,

        Layout7p1 = Left | Right | Center | LFE | BackLeft | BackRight | LeftCenter | RightCenter
    }
}
