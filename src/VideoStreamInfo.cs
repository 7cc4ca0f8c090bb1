/*
 * Managed copy of a video stream description that can be filled from, or written to, a native
 * stream-info object. The public properties only store values. The two internal copy methods move
 * every video field plus the inherited stream fields across the boundary, and they refuse a zero
 * pointer or a native object whose media type is not Video. The constructor sets the inherited
 * media type to Video, and Reset returns the video fields to their initial values.
 */
namespace SolteLin.AVBlocks {

    using System;

    public class VideoStreamInfo: StreamInfo {
        public VideoStreamInfo() {
            this.mediaType = MediaType.Video;
        }
        /// <summary>
        /// Plain storage with no range checks; each value, zero included, is written to native as
        /// is.
        /// </summary>
        public int FrameWidth {
            get { return this.frameWidth; }
            set { this.frameWidth = value; }
        }

        public int FrameHeight {
            get { return this.frameHeight; }
            set { this.frameHeight = value; }
        }

        public int DisplayRatioHeight {
            get { return this.displayRatioHeight; }
            set { this.displayRatioHeight = value; }
        }

        public int DisplayRatioWidth {
            get { return this.displayRatioWidth; }
            set { this.displayRatioWidth = value; }
        }

        public double FrameRate {
            get { return this.frameRate; }
            set { this.frameRate = value; }
        }

        public ColorFormat ColorFormat {
            get { return this.colorFormat; }
            set { this.colorFormat = value; }
        }

        public ScanType ScanType {
            get { return this.scanType; }
            set { this.scanType = value; }
        }

        public bool FrameBottomUp {
            get { return this.frameBottomUp; }
            set { this.frameBottomUp = value; }
        }

        /// <summary>
        /// Returns false without writing anything when the pointer is zero or the native object is
        /// not video. Otherwise it writes the eight video fields, then the seven inherited stream
        /// fields, and returns true.
        /// </summary>
        internal override bool CopyToNative(IntPtr nativeVsi) {
            if (IntPtr.Zero == nativeVsi) {
                return false;
            }
            if (MediaType.Video != Native.StreamInfo_mediaType(nativeVsi)) {
                return false;
            }
            Native.VideoStreamInfo_setFrameWidth(nativeVsi, this.frameWidth);
            Native.VideoStreamInfo_setFrameHeight(nativeVsi, this.frameHeight);
            Native.VideoStreamInfo_setDisplayRatioWidth(nativeVsi, this.displayRatioWidth);
            Native.VideoStreamInfo_setDisplayRatioHeight(nativeVsi, this.displayRatioHeight);
            Native.VideoStreamInfo_setFrameRate(nativeVsi, this.frameRate);
            Native.VideoStreamInfo_setColorFormat(nativeVsi, this.colorFormat);
            Native.VideoStreamInfo_setScanType(nativeVsi, this.scanType);
            Native.VideoStreamInfo_setFrameBottomUp(nativeVsi, this.frameBottomUp);

            Native.StreamInfo_setDuration(nativeVsi, this.duration);
            Native.StreamInfo_setID(nativeVsi, this.id);
            Native.StreamInfo_setProgramNumber(nativeVsi, this.program);
            Native.StreamInfo_setStreamType(nativeVsi, this.streamType);
            Native.StreamInfo_setStreamSubType(nativeVsi, this.streamSubType);
            Native.StreamInfo_setBitrate(nativeVsi, this.bitrate);
            Native.StreamInfo_setBitrateMode(nativeVsi, this.bitrateMode);
            return true;

        }

        /// <summary>
        /// Uses the same two guards as CopyToNative, so a false result leaves this object
        /// unchanged. On true, every video and inherited stream field is overwritten from native.
        /// </summary>
        internal override bool CopyFromNative(IntPtr nativeVsi) {
            if (IntPtr.Zero == nativeVsi) {
                return false;
            }
            if (MediaType.Video != Native.StreamInfo_mediaType(nativeVsi)) {
                return false;
            }
            this.frameWidth = Native.VideoStreamInfo_frameWidth(nativeVsi);
            this.frameHeight = Native.VideoStreamInfo_frameHeight(nativeVsi);
            this.displayRatioWidth = Native.VideoStreamInfo_displayRatioWidth(nativeVsi);
            this.displayRatioHeight = Native.VideoStreamInfo_displayRatioHeight(nativeVsi);
            this.frameRate = Native.VideoStreamInfo_frameRate(nativeVsi);
            this.colorFormat = Native.VideoStreamInfo_colorFormat(nativeVsi);
            this.scanType = Native.VideoStreamInfo_scanType(nativeVsi);
            this.frameBottomUp = Native.VideoStreamInfo_frameBottomUp(nativeVsi);

            this.duration = Native.StreamInfo_duration(nativeVsi);
            this.id = Native.StreamInfo_ID(nativeVsi);
            this.program = Native.StreamInfo_programNumber(nativeVsi);
            this.streamType = Native.StreamInfo_streamType(nativeVsi);
            this.streamSubType = Native.StreamInfo_streamSubType(nativeVsi);
            this.bitrate = Native.StreamInfo_bitrate(nativeVsi);
            this.bitrateMode = Native.StreamInfo_bitrateMode(nativeVsi);
            return true;

        }

		/// <summary>
		/// Resets the base first, then returns the video fields to their initializer values; this
		/// method itself does not touch mediaType.
		/// </summary>
		public override void Reset () {
			base.Reset ();
			this.frameWidth = 0;
			this.frameHeight = 0;
			this.displayRatioWidth = 0;
			this.displayRatioHeight = 0;
			this.frameRate = 0;
			this.colorFormat = ColorFormat.Unknown;
			this.scanType = ScanType.Unknown;
			this.frameBottomUp = false;
		}
        #region  Attributes
        /// <summary>
        /// The initial values match Reset, so a new instance and a reset one hold the same video
        /// fields.
        /// </summary>
        int frameWidth = 0;
        int frameHeight = 0;
        int displayRatioHeight = 0;
        int displayRatioWidth = 0;
        double frameRate = 0.0;
        ColorFormat colorFormat = ColorFormat.Unknown;
        ScanType scanType = ScanType.Unknown;
        bool frameBottomUp = false;
        #endregion
    }
}
