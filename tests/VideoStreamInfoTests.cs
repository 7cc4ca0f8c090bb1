/*
 * Checks that a video stream description survives a copy to a native description and back. It also
 * checks that copies are refused for a zero pointer or an audio description without changing
 * either side, and that Reset restores defaults while keeping the video media type.
 */
using System;
using SolteLin.AVBlocks;
using Xunit;

public class VideoStreamInfoTests {
    static VideoStreamInfo Filled() {
        return new VideoStreamInfo {
            FrameWidth = 1920, FrameHeight = 1080, DisplayRatioWidth = 16, DisplayRatioHeight = 9,
            FrameRate = 25.0, ColorFormat = ColorFormat.NV12, ScanType = (ScanType)2, FrameBottomUp = true,
            Duration = 12.5, ID = 7, ProgramNumber = 3, StreamType = (StreamType)4,
            StreamSubType = (StreamSubType)5, Bitrate = 4000000, BitrateMode = BitrateMode.VBR,
        };
    }

    /// <summary>
    /// Compares the video fields in one tuple and the common fields, media type included, in
    /// another.
    /// </summary>
    static void AssertSame(VideoStreamInfo expected, VideoStreamInfo actual) {
        Assert.Equal(
            (expected.FrameWidth, expected.FrameHeight, expected.DisplayRatioWidth, expected.DisplayRatioHeight,
             expected.FrameRate, expected.ColorFormat, expected.ScanType, expected.FrameBottomUp),
            (actual.FrameWidth, actual.FrameHeight, actual.DisplayRatioWidth, actual.DisplayRatioHeight,
             actual.FrameRate, actual.ColorFormat, actual.ScanType, actual.FrameBottomUp));
        Assert.Equal(
            (expected.MediaType, expected.Duration, expected.ID, expected.ProgramNumber, expected.StreamType,
             expected.StreamSubType, expected.Bitrate, expected.BitrateMode),
            (actual.MediaType, actual.Duration, actual.ID, actual.ProgramNumber, actual.StreamType,
             actual.StreamSubType, actual.Bitrate, actual.BitrateMode));
    }

    [Fact]
    public void RoundTripThroughNativeDescription() {
        // The native description starts with one reference, which is released in finally whatever
        // the asserts do.
        IntPtr native = Native.AVBlocksCreateStreamInfo(MediaType.Video);
        try {
            VideoStreamInfo source = Filled();
            Assert.True(source.CopyToNative(native));
            var copy = new VideoStreamInfo();
            Assert.True(copy.CopyFromNative(native));
            AssertSame(source, copy);
        } finally {
            Native.Reference_release(native);
        }
    }

    [Fact]
    public void RefusesNullAndNonVideoDescriptions() {
        IntPtr audio = Native.AVBlocksCreateStreamInfo(MediaType.Audio);
        try {
            // ID 42 marks the audio description, so the later check proves the refused
            // CopyToNative wrote nothing to it.
            Native.StreamInfo_setID(audio, 42);
            VideoStreamInfo info = Filled();
            Assert.False(info.CopyToNative(IntPtr.Zero));
            Assert.False(info.CopyFromNative(IntPtr.Zero));
            Assert.False(info.CopyToNative(audio));
            Assert.False(info.CopyFromNative(audio));
            Assert.Equal(42, Native.StreamInfo_ID(audio));
            // Comparing with a fresh Filled result shows that the refused CopyFromNative left the
            // managed object unchanged.
            AssertSame(Filled(), info);
        } finally {
            Native.Reference_release(audio);
        }
    }

    [Fact]
    public void ResetRestoresDefaultsAndKeepsVideo() {
        VideoStreamInfo info = Filled();
        info.Reset();
        // A new object serves as the reference for every default value.
        AssertSame(new VideoStreamInfo(), info);
        Assert.Equal(MediaType.Video, info.MediaType);
    }
}
