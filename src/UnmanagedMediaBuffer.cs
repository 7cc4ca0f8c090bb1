/*
 * Wraps a reference-counted native media buffer and mirrors its capacity into the GC's memory
 * pressure. Each instance holds one native reference, taken either by creating a buffer or by
 * retaining one passed in, and DisposeNative releases it once; Dispose, Release and the finalizer
 * all end there. Alloc and Append re-sync the tracked pressure afterwards, while Free and Attach
 * drop it entirely. Once the handle is zeroed, each public member except Dispose and Release
 * throws ObjectDisposedException.
 */
namespace SolteLin.AVBlocks {

    using System;

    public class UnmanagedMediaBuffer : IDisposable {
        internal IntPtr NativeRef {
            get { return this.nativeRef; }
        }

        /// <summary>
        /// A zero handle from native creation is reported as OutOfMemoryException. With the default
        /// size 0, no pressure is added while capacity stays 0.
        /// </summary>
        public UnmanagedMediaBuffer(int bufferSize = 0) {
            this.nativeRef = Native.AVBlocksCreateMediaBuffer(bufferSize);
            if (this.nativeRef == IntPtr.Zero) {
                throw new OutOfMemoryException();
            }
            UpdateMemoryPressure();
        }

        /// <summary>
        /// Retains the passed buffer so this wrapper owns a reference of its own; the later release
        /// balances only this retain.
        /// </summary>
        internal UnmanagedMediaBuffer(IntPtr nativeBuffer) {
            this.nativeRef = nativeBuffer;
            Native.Reference_retain(this.nativeRef);
            UpdateMemoryPressure();
        }

        /// <summary>
        /// Adjusts pressure by the difference from the recorded amount. If 4096 is recorded and
        /// capacity is now 10000, 5904 is added; a later capacity of 1000 removes 9000. Buffers
        /// reported as external are skipped and keep their recorded amount.
        /// </summary>
        void UpdateMemoryPressure() {
            if (Native.MediaBuffer_external(nativeRef)) {
                return;
            }

            int size = Native.MediaBuffer_capacity(nativeRef);
            if (size > memoryPressure) {
                GC.AddMemoryPressure(size - memoryPressure);
            } else if (size < memoryPressure) {
                GC.RemoveMemoryPressure(memoryPressure - size);
            }
            memoryPressure = size;
        }

        /// <summary>
        /// Returns everything recorded so the GC totals balance out.
        /// </summary>
        void RemoveAllMemoryPressure() {
            if (memoryPressure > 0) {
                GC.RemoveMemoryPressure(memoryPressure);
                memoryPressure = 0;
            }
        }

        bool isDisposed {
            get { return IntPtr.Zero == this.nativeRef; }
        }

        void CheckDisposed() {
            if (isDisposed) {
                throw new ObjectDisposedException(null);
            }
        }

        /// <summary>
        /// Later calls return early on the zero check, so the native reference is released at most
        /// once.
        /// </summary>
        void DisposeNative() {
            if (isDisposed) {
                return;
            }
            Native.Reference_release(this.nativeRef);
            this.nativeRef = IntPtr.Zero;
            RemoveAllMemoryPressure();
        }

        /// <summary>
        /// Capacity may change inside the native call, so pressure is re-synced whether or not it
        /// succeeded.
        /// </summary>
        public bool Alloc(int size, bool keepData) {
            CheckDisposed();
            bool ret = Native.MediaBuffer_alloc(nativeRef, size, keepData);
            UpdateMemoryPressure();
            return ret;
        }

        public void Free() {
            CheckDisposed();
            Native.MediaBuffer_free(nativeRef);
            RemoveAllMemoryPressure();
        }

        /// <summary>
        /// Pressure drops to zero after attaching, so the attached storage adds nothing to the
        /// tracked amount here.
        /// </summary>
        public bool Attach(IntPtr bufptr, int size, bool setData) {
            CheckDisposed();
            bool ret = Native.MediaBuffer_attach(nativeRef, bufptr, size, setData);
            RemoveAllMemoryPressure();
            return ret;
        }

        /// <summary>
        /// No pressure update here; the next Alloc or Append re-syncs it.
        /// </summary>
        public IntPtr Detach() {
            CheckDisposed();
            return Native.MediaBuffer_detach(nativeRef);
        }

        public bool External {
            get {
                CheckDisposed();
                return Native.MediaBuffer_external(nativeRef);
            }
        }

        public void Clear() {
            CheckDisposed();
            Native.MediaBuffer_clear(nativeRef);
        }

        public void Normalize() {
            CheckDisposed();
            Native.MediaBuffer_normalize(nativeRef);
        }

        //! 既存のバッファにデータを追加
        public bool Append(IntPtr data, int dataSize) {
            CheckDisposed();
            // Appending can grow native capacity, hence the re-sync afterwards.
            bool ret = Native.MediaBuffer_append(nativeRef, data, dataSize);
            UpdateMemoryPressure();
            return ret;
        }

        public void Remove(int dataSize) {
            CheckDisposed();
            Native.MediaBuffer_remove(nativeRef, dataSize);
        }

        public IntPtr BufPtr {
            get {
                CheckDisposed();
                return Native.MediaBuffer_start(nativeRef);
            }
        }

        public IntPtr DataPtr {
            get {
                CheckDisposed();
                return Native.MediaBuffer_data(nativeRef);
            }
        }

        public int DataOffset {
            get {
                CheckDisposed();
                return Native.MediaBuffer_dataOffset(nativeRef);
            }
        }

        public int DataSize {
            get {
                CheckDisposed();
                return Native.MediaBuffer_dataSize(nativeRef);
            }
        }

        public int Capacity {
            get {
                CheckDisposed();
                return Native.MediaBuffer_capacity(nativeRef);
            }
        }

        public int FreeLinearSpace {
            get {
                CheckDisposed();
                return Native.MediaBuffer_freeLinearSpace(nativeRef);
            }
        }

        public int FreeSpace {
            get {
                CheckDisposed();
                return Native.MediaBuffer_freeSpace(nativeRef);
            }
        }

        public bool SetData(int dataOffset, int dataSize) {
            CheckDisposed();
            return Native.MediaBuffer_setData(nativeRef, dataOffset, dataSize);
        }

        #region IDisposable implementation

        public void Dispose() {
            DisposeNative();
            GC.SuppressFinalize(this);
        }

        public void Release() {
            DisposeNative();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Runs only if neither Dispose nor Release ran, since both suppress finalization.
        /// </summary>
        ~UnmanagedMediaBuffer() {
            DisposeNative();
        }

        #endregion

        #region attributes
        IntPtr nativeRef;

        /// <summary>
        /// Bytes currently added to GC pressure for this instance; 0 once released.
        /// </summary>
        int memoryPressure; // total memory added to GC memory pressure
        #endregion
    }
}
