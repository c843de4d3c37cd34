using System;
using System.IO;

namespace Com.SelveDex
{
    /// <summary>
    /// Response filter that passes everything on to the response's own filter and counts the bytes
    /// written, so that the page access log can record the size of the response.
    /// </summary>
    public class StreamWithPositionLogging : Stream
    {
        #region Variables

        private readonly Stream _inner;
        private long _bytesWriten;

        #endregion

        #region Constructors

        public StreamWithPositionLogging(Stream inner)
        {
            this._inner = inner;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Number of bytes written to the response so far.
        /// </summary>
        public long BytesWriten
        {
            get { return this._bytesWriten; }
        }

        public override bool CanRead
        {
            get { return false; }
        }

        public override bool CanSeek
        {
            get { return false; }
        }

        public override bool CanWrite
        {
            get { return true; }
        }

        public override long Length
        {
            get { return this._bytesWriten; }
        }

        public override long Position
        {
            get { return this._bytesWriten; }
            set { throw new NotSupportedException(); }
        }

        #endregion

        #region Methods

        public override void Write(byte[] buffer, int offset, int count)
        {
            this._inner.Write(buffer, offset, count);
            this._bytesWriten += count;
        }

        public override void Flush()
        {
            this._inner.Flush();
        }

        public override void Close()
        {
            this._inner.Close();
            base.Close();
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            throw new NotSupportedException();
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new NotSupportedException();
        }

        public override void SetLength(long value)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
