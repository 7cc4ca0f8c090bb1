/*
 * Holds the stream properties shared by every media type as plain managed fields, keeping no
 * native pointer between calls. Subclasses move these values to and from a native description
 * through the two internal copy methods. Reset returns an object to the values a new one starts
 * with, except for the media type.
 */
namespace SolteLin.AVBlocks {

    using System;

    /// <summary>
    /// Managed copy of the fields common to every stream description. Each subclass fixes the
    /// media type and copies its own fields to and from a native description.
    /// </summary>
    public abstract class StreamInfo {
        /// <summary>
        /// There is no setter, so only code inside the assembly can change mediaType, through the
        /// internal field below.
        /// </summary>
        public MediaType MediaType {
            get { return this.mediaType; }
        }

        public double Duration {
            get { return this.duration; }
            set { this.duration = value; }
        }

        public int ID {
            get { return this.id; }
            set { this.id = value; }
        }

        public int ProgramNumber {
            get { return this.program; }
            set { this.program = value; }
        }

        public StreamType StreamType {
            get { return this.streamType; }
            set { this.streamType = value; }
        }

        public StreamSubType StreamSubType {
            get { return this.streamSubType; }
            set { this.streamSubType = value; }
        }

        public int Bitrate {
            get { return this.bitrate; }
            set { this.bitrate = value; }
        }

        public BitrateMode BitrateMode {
            get { return this.bitrateMode; }
            set { this.bitrateMode = value; }
        }

        /// <summary>
        /// Returns a success flag instead of throwing. The video tests expect false for IntPtr.Zero
        /// or for a description of another media type, with both sides left unchanged.
        /// </summary>
        internal abstract bool CopyToNative(IntPtr nativeStreamInfo);

        internal abstract bool CopyFromNative(IntPtr nativeStreamInfo);

        /// <summary>
        /// Clears the common fields to their defaults; the media type stays.
        /// </summary>
        public virtual void Reset() {
            this.duration = 0;
            this.id = 0;
            this.program = 0;
            this.streamType = StreamType.Unknown;
            this.streamSubType = StreamSubType.Unknown;
            this.bitrate = 0;
            this.bitrateMode = BitrateMode.Unknown;
        }

        #region  Attributes
        /// <summary>
        /// These initial values match the ones Reset assigns, so a reset object compares equal to a
        /// new one on every common field.
        /// </summary>
        internal MediaType mediaType = MediaType.Unknown;
        internal double duration = 0.0;
        internal int id = 0;
        internal int program = 0;
        internal StreamType streamType = StreamType.Unknown;
        internal StreamSubType streamSubType = StreamSubType.Unknown;
        internal int bitrate = 0;
        internal BitrateMode bitrateMode = BitrateMode.Unknown;
        #endregion
    }
}
