/*
 * Preset names as string constants. The outer class holds a flat list of every preset string, and
 * nested Audio and Video classes re-expose those same strings under grouped names. No nested
 * member introduces a new string, so both spellings compare equal. Most strings are dotted
 * lowercase tokens, the BDAV set uses hyphens, and some device blocks use mixed case; all are
 * stored exactly as written. Each const value is copied into calling assemblies at compile time,
 * so changing a string means rebuilding those callers.
 */
namespace SolteLin.AVBlocks {
    /// <summary>
    /// The flat constants below are the sources. A preset added here appears in the grouped classes
    /// only once a nested member aliases it.
    /// </summary>
    public static class Preset {

        /// <summary>
        /// Identifiers mirror their strings token by token, with underscores for dots:
        /// DVD_PAL_16x9_MP2 holds "dvd.pal.16x9.mp2". The PAL entries have only MP2 audio, while
        /// NTSC has both PCM and MP2.
        /// </summary>
        public const string DVD_PAL_4x3_MP2 = "dvd.pal.4x3.mp2";
        public const string DVD_PAL_16x9_MP2 = "dvd.pal.16x9.mp2";
        public const string DVD_NTSC_4x3_PCM = "dvd.ntsc.4x3.pcm";
        public const string DVD_NTSC_4x3_MP2 = "dvd.ntsc.4x3.mp2";
        public const string DVD_NTSC_16x9_PCM = "dvd.ntsc.16x9.pcm";
        public const string DVD_NTSC_16x9_MP2 = "dvd.ntsc.16x9.mp2";

        /// <summary>
        /// The shortest preset string: a single token with no container or rate part.
        /// </summary>
        public const string AAC = "aac";

        /// <summary>
        /// These strings hold target, codec and height tokens only, with no container token, unlike
        /// the mp4-bearing strings further down.
        /// </summary>
        public const string AppleTV_H264_480p = "appletv.h264.480p";
        public const string AppleTV_MPEG4_480p = "appletv.mpeg4.480p";

        public const string AppleTV_H264_720p = "appletv.h264.720p";

        public const string WAV_AudioCD = "wav.audiocd";

        /// <summary>
        /// The two differ only by the extra "fast" token; Video.Fast.MP4 aliases the second.
        /// </summary>
        public const string MP4_H264_AAC = "mp4.h264.aac";
        public const string MP4_FAST_H264_AAC = "mp4.fast.h264.aac";

        /// <summary>
        /// The strings insert an mp4 container token that the identifiers leave out.
        /// </summary>
        public const string iPad_H264_576p = "ipad.mp4.h264.576p";
        public const string iPad_H264_720p = "ipad.mp4.h264.720p";
        public const string iPad_MPEG4_480p = "ipad.mp4.mpeg4.480p";

        /// <summary>
        /// These carry ts as the container token in place of mp4.
        /// </summary>
        public const string AppleLiveStreaming_H264_480p = "apple.ts.h264.480p";
        public const string AppleLiveStreaming_H264_720p = "apple.ts.h264.720p";

        public const string iPhone_H264_480p = "iphone.mp4.h264.480p";
        public const string iPhone_MPEG4_480p = "iphone.mp4.mpeg4.480p";

        public const string iPod_H264_240p = "ipod.mp4.h264.240p";
        public const string iPod_MPEG4_240p = "ipod.mp4.mpeg4.240p";

        /// <summary>
        /// The string carries sample rate and bitrate, while the identifier shows only the bitrate:
        /// M4A_128kbps holds "mp4.aac.44100hz.128kbps".
        /// </summary>
        public const string M4A_128kbps = "mp4.aac.44100hz.128kbps";
        public const string M4A_256kbps = "mp4.aac.44100hz.256kbps";

        public const string MP2_DVD = "mp2.dvd";
        /// <summary>
        /// Same rate-and-bitrate layout as the pair above, with the codec token first and no
        /// container token.
        /// </summary>
        public const string MP3_128kbps = "mp3.44100hz.128kbps";
        public const string MP3_256kbps = "mp3.44100hz.256kbps";

        /// <summary>
        /// Region is the only variable token; Video.VCD reaches these without the Preset qualifier.
        /// </summary>
        public const string VCD_PAL = "vcd.pal";
        public const string VCD_NTSC = "vcd.ntsc";

        public const string WebM_VP8_Vorbis = "webm.vp8.vorbis";

        /// <summary>
        /// The first string token contains a hyphen, which an identifier cannot hold, so the
        /// identifier runs the words together and the string keeps the hyphen.
        /// </summary>
        public const string AndroidPhone_H264_360p = "android-phone.mp4.h264.360p";
        public const string AndroidPhone_H264_720p = "android-phone.mp4.h264.720p";
        public const string AndroidTablet_H264_720p = "android-tablet.mp4.h264.720p";
        public const string AndroidTablet_WebM_VP8_720p = "android-tablet.webm.vp8.720p";

        /// <summary>
        /// The quality-based entries carry q75 and q90 in the string; the lossless entry has no
        /// rate token at all.
        /// </summary>
        public const string WMA_Standard_CBR_128kbps = "wma.cbr.128kbps";
        public const string WMA_Professional_Q75 = "wma.pro.q75";
        public const string WMA_Professional_Q90 = "wma.pro.q90";
        public const string WMA_Lossless = "wma.lossless";

        public const string OggVorbis_Q4 = "ogg.vorbis.q4";
        public const string OggVorbis_Q8 = "ogg.vorbis.q8";

        /// <summary>
        /// This block joins tokens with hyphens and keeps decimal frame rates, which identifiers
        /// cannot contain, so 59.94i becomes 5994i and 23.976p becomes 2398p in the names.
        /// </summary>
        public const string BDAV_H264_1920x1080_5994i_PCM = "bdav-h264-1920x1080-59.94i-pcm";
        public const string BDAV_H264_1920x1080_50i_PCM = "bdav-h264-1920x1080-50i-pcm";
        public const string BDAV_H264_1920x1080_24p_PCM = "bdav-h264-1920x1080-24p-pcm";
        public const string BDAV_H264_1920x1080_2398p_PCM = "bdav-h264-1920x1080-23.976p-pcm";
        public const string BDAV_H264_1440x1080_5994i_PCM = "bdav-h264-1440x1080-59.94i-pcm";
        public const string BDAV_H264_1440x1080_50i_PCM = "bdav-h264-1440x1080-50i-pcm";
        public const string BDAV_H264_1440x1080_24p_PCM = "bdav-h264-1440x1080-24p-pcm";
        public const string BDAV_H264_1440x1080_2398p_PCM = "bdav-h264-1440x1080-23.976p-pcm";
        public const string BDAV_H264_1280x720_5994p_PCM = "bdav-h264-1280x720-59.94p-pcm";
        public const string BDAV_H264_1280x720_50p_PCM = "bdav-h264-1280x720-50p-pcm";
        public const string BDAV_H264_1280x720_24p_PCM = "bdav-h264-1280x720-24p-pcm";
        public const string BDAV_H264_1280x720_2398p_PCM = "bdav-h264-1280x720-23.976p-pcm";

        /// <summary>
        /// The two wide variants add a "wide" token before the height.
        /// </summary>
        public const string Generic_MP4_H264_1080p = "generic.mp4.h264.1080p";
        public const string Generic_MP4_H264_720p = "generic.mp4.h264.720p";
        public const string Generic_MP4_H264_Wide_480p = "generic.mp4.h264.wide.480p";
        public const string Generic_MP4_H264_480p = "generic.mp4.h264.480p";
        public const string Generic_MP4_H264_Wide_360p = "generic.mp4.h264.wide.360p";
        public const string Generic_MP4_H264_360p = "generic.mp4.h264.360p";
        public const string Generic_MP4_H264_240p = "generic.mp4.h264.240p";

        /// <summary>
        /// These strings begin with mixed-case tokens, unlike the lowercase blocks above; model
        /// suffixes stay lowercase in the string ("4s", "3gs", "2g") and are capitalized in the
        /// identifiers.
        /// </summary>
        public const string iPhone4_MP4_H264_720p = "iPhone4.mp4.h264.720p";
        public const string iPhone4S_MP4_H264_1080p = "iPhone4s.mp4.h264.1080p";
        public const string iPhone3GS_MP4_H264_480 = "iPhone3gs.mp4.h264.480p";
        public const string iPodTouch_MP4_H264_480p = "iPodTouch.mp4.h264.480p";
        public const string AppleTV2G_MP4_H264_720p = "appleTV2g.mp4.h264.720p";
        public const string AppleTV3G_MP4_H264_1080p = "appleTV3g.mp4.h264.1080p";

        public const string Web_MP4_H264_720p = "Web.mp4.h264.720p";

        /// <summary>
        /// The first string token contains 8.9, which becomes 8_9 in the identifier because
        /// identifiers cannot contain dots.
        /// </summary>
        public const string KindleFireHD_8_9_MP4_H264_720p = "KindleFireHD8.9.mp4.h264.720p";
        public const string KindleFire_MP4_H264_576p = "KindleFire.mp4.h264.576p";

        /// <summary>
        /// Container token m2t, then a height with a scan letter, then a frame rate: ten
        /// combinations across 720p, 1080p and 1080i.
        /// </summary>
        public const string HDV_M2T_720p_24p = "hdv.m2t.720p.24p";
        public const string HDV_M2T_720p_25p = "hdv.m2t.720p.25p";
        public const string HDV_M2T_720p_30p = "hdv.m2t.720p.30p";
        public const string HDV_M2T_720p_50p = "hdv.m2t.720p.50p";
        public const string HDV_M2T_720p_60p = "hdv.m2t.720p.60p";
        public const string HDV_M2T_1080p_24p = "hdv.m2t.1080p.24p";
        public const string HDV_M2T_1080p_25p = "hdv.m2t.1080p.25p";
        public const string HDV_M2T_1080p_30p = "hdv.m2t.1080p.30p";
        public const string HDV_M2T_1080i_25p = "hdv.m2t.1080i.25p";
        public const string HDV_M2T_1080i_30p = "hdv.m2t.1080i.30p";

        /// <summary>
        /// Grouped audio aliases; every member is assigned from a flat constant above.
        /// </summary>
        public static class Audio {

            public static class AudioCD {
                public const string WAV = Preset.WAV_AudioCD;
            }

            public static class DVD {
                public const string MP2 = Preset.MP2_DVD;
            }

            public static class Generic {

                /// <summary>
                /// Qualified as Preset.AAC because an unqualified AAC here would name this constant
                /// itself, a circular definition the compiler rejects.
                /// </summary>
                public const string AAC = Preset.AAC;

                public static class M4A {
                    /// <summary>
                    /// The CBR_ prefix exists only in these alias names; the strings carry no
                    /// rate-mode token.
                    /// </summary>
                    public const string CBR_128kbps = Preset.M4A_128kbps;
                    public const string CBR_256kbps = Preset.M4A_256kbps;
                }

                public static class MP3 {
                    public const string CBR_128kbps = Preset.MP3_128kbps;
                    public const string CBR_256kbps = Preset.MP3_256kbps;
                }

                public static class OggVorbis {
                    public const string VBR_Q4 = Preset.OggVorbis_Q4;
                    public const string VBR_Q8 = Preset.OggVorbis_Q8;
                }

                /// <summary>
                /// Lossless sits directly in this class, while the quality-based and fixed-rate
                /// entries are one level deeper.
                /// </summary>
                public static class WMA {
                    public const string Lossless = Preset.WMA_Lossless;

                    public static class Professional {
                        public const string VBR_Q75 = Preset.WMA_Professional_Q75;
                        public const string VBR_Q90 = Preset.WMA_Professional_Q90;
                    }

                    public static class Standard {
                        public const string CBR_128kbps = Preset.WMA_Standard_CBR_128kbps;
                    }
                }
            }
        }

        /// <summary>
        /// Grouped video aliases. Several groups draw on different flat blocks, so members of one
        /// group can hold strings with different patterns.
        /// </summary>
        public static class Video {
            public static class AndroidPhone {
                public const string H264_360p = Preset.AndroidPhone_H264_360p;
                public const string H264_720p = Preset.AndroidPhone_H264_720p;
            }

            public static class AndroidTablet {
                public const string H264_720p = Preset.AndroidTablet_H264_720p;
                public const string WebM_VP8_720p = Preset.AndroidTablet_WebM_VP8_720p;
            }

            public static class AppleLiveStreaming {
                public const string H264_480p = Preset.AppleLiveStreaming_H264_480p;
                public const string H264_720p = Preset.AppleLiveStreaming_H264_720p;
            }

            /// <summary>
            /// The first three members point to lowercase dotted strings and the last two to the
            /// mixed-case block, so H264_720p and H264_AAC_720p are distinct presets with different
            /// values.
            /// </summary>
            public static class AppleTV {
                public const string H264_480p = Preset.AppleTV_H264_480p;
                public const string H264_720p = Preset.AppleTV_H264_720p;
                public const string MPEG4_480p = Preset.AppleTV_MPEG4_480p;
                public const string H264_AAC_720p = Preset.AppleTV2G_MP4_H264_720p;
                public const string H264_1080p = Preset.AppleTV3G_MP4_H264_1080p;
            }

            public static class BDAV {
                public const string H264_1920x1080_5994i_PCM = Preset.BDAV_H264_1920x1080_5994i_PCM;
                public const string H264_1920x1080_50i_PCM = Preset.BDAV_H264_1920x1080_50i_PCM;

                public const string H264_1920x1080_24p_PCM = Preset.BDAV_H264_1920x1080_24p_PCM;
                public const string H264_1920x1080_2398p_PCM = Preset.BDAV_H264_1920x1080_2398p_PCM;

                public const string H264_1440x1080_5994i_PCM = Preset.BDAV_H264_1440x1080_5994i_PCM;
                public const string H264_1440x1080_50i_PCM = Preset.BDAV_H264_1440x1080_50i_PCM;

                public const string H264_1440x1080_24p_PCM = Preset.BDAV_H264_1440x1080_24p_PCM;
                public const string H264_1440x1080_2398p_PCM = Preset.BDAV_H264_1440x1080_2398p_PCM;

                public const string H264_1280x720_5994p_PCM = Preset.BDAV_H264_1280x720_5994p_PCM;
                public const string H264_1280x720_50p_PCM = Preset.BDAV_H264_1280x720_50p_PCM;

                public const string H264_1280x720_24p_PCM = Preset.BDAV_H264_1280x720_24p_PCM;
                public const string H264_1280x720_2398p_PCM = Preset.BDAV_H264_1280x720_2398p_PCM;
            }

            public static class DVD {
                public const string PAL_4x3_MP2 = Preset.DVD_PAL_4x3_MP2;
                public const string PAL_16x9_MP2 = Preset.DVD_PAL_16x9_MP2;
                public const string NTSC_4x3_PCM = Preset.DVD_NTSC_4x3_PCM;
                public const string NTSC_4x3_MP2 = Preset.DVD_NTSC_4x3_MP2;
                public const string NTSC_16x9_PCM = Preset.DVD_NTSC_16x9_PCM;
                public const string NTSC_16x9_MP2 = Preset.DVD_NTSC_16x9_MP2;
            }

            /// <summary>
            /// The member repeats MP4 in its name; its full path is
            /// Preset.Video.Fast.MP4.MP4_H264_AAC.
            /// </summary>
            public static class Fast {
                public static class MP4 {
                    public const string MP4_H264_AAC = Preset.MP4_FAST_H264_AAC;
                }
            }

            /// <summary>
            /// H264_AAC maps to the resolution-less "mp4.h264.aac", and the others map to
            /// "generic.mp4.h264" strings with a height. AAC appears in these names though not in
            /// the strings.
            /// </summary>
            public static class Generic {
                public static class MP4 {
                    public const string H264_AAC = Preset.MP4_H264_AAC;
                    public const string H264_AAC_1080p = Preset.Generic_MP4_H264_1080p;
                    public const string H264_AAC_720p = Preset.Generic_MP4_H264_720p;
                    public const string H264_AAC_Wide_480p = Preset.Generic_MP4_H264_Wide_480p;
                    public const string H264_AAC_480p = Preset.Generic_MP4_H264_480p;
                    public const string H264_AAC_Wide_360p = Preset.Generic_MP4_H264_Wide_360p;
                    public const string H264_AAC_360p = Preset.Generic_MP4_H264_360p;
                    public const string H264_AAC_240p = Preset.Generic_MP4_H264_240p;
                }

                public static class WebM {
                    public const string VP8_Vorbis = Preset.WebM_VP8_Vorbis;
                }
            }

            /// <summary>
            /// The aliases use an MPEG_ prefix and list rates highest first, but each value is the
            /// matching hdv.m2t string.
            /// </summary>
            public static class HDV {
                public const string MPEG_1080i_30p = Preset.HDV_M2T_1080i_30p;
                public const string MPEG_1080i_25p = Preset.HDV_M2T_1080i_25p;

                public const string MPEG_1080p_30p = Preset.HDV_M2T_1080p_30p;
                public const string MPEG_1080p_25p = Preset.HDV_M2T_1080p_25p;
                public const string MPEG_1080p_24p = Preset.HDV_M2T_1080p_24p;

                public const string MPEG_720p_60p = Preset.HDV_M2T_720p_60p;
                public const string MPEG_720p_50p = Preset.HDV_M2T_720p_50p;
                public const string MPEG_720p_30p = Preset.HDV_M2T_720p_30p;
                public const string MPEG_720p_25p = Preset.HDV_M2T_720p_25p;
                public const string MPEG_720p_24p = Preset.HDV_M2T_720p_24p;
            }

            public static class Kindle {
                public const string H264_720p = Preset.KindleFireHD_8_9_MP4_H264_720p;
                public const string H264_576p = Preset.KindleFire_MP4_H264_576p;
            }

            /// <summary>
            /// Assigned from VCD_PAL and VCD_NTSC without qualification; name lookup finds them on
            /// the enclosing Preset class because this class declares no such members.
            /// </summary>
            public static class VCD {
                public const string PAL = VCD_PAL;
                public const string NTSC = VCD_NTSC;
            }

            public static class Web {
                public const string H264_720p = Preset.Web_MP4_H264_720p;
            }

            public static class iPad {
                public const string H264_576p = Preset.iPad_H264_576p;
                public const string H264_720p = Preset.iPad_H264_720p;
                public const string MPEG4_480p = Preset.iPad_MPEG4_480p;
            }

            /// <summary>
            /// Mixes two string families: the first two members are lowercase dotted strings, and
            /// the last three come from the mixed-case block and differ by model token.
            /// </summary>
            public static class iPhone {
                public const string H264_480p = Preset.iPhone_H264_480p;
                public const string MPEG4_480p = Preset.iPhone_MPEG4_480p;

                public const string H264_720p = Preset.iPhone4_MP4_H264_720p;
                public const string H264_1080p = Preset.iPhone4S_MP4_H264_1080p;
                public const string H264_AAC_480p = Preset.iPhone3GS_MP4_H264_480;
            }

            /// <summary>
            /// H264_480p aliases a mixed-case string, unlike the two lowercase 240p entries.
            /// </summary>
            public static class iPod {
                public const string H264_240p = Preset.iPod_H264_240p;
                public const string MPEG4_240p = Preset.iPod_MPEG4_240p;

                public const string H264_480p = Preset.iPodTouch_MP4_H264_480p;
            }
        }
    }
}
