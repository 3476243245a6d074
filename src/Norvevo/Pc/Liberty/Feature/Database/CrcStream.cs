using System.IO;

namespace Norvevo.Pc.Liberty.Feature.Database
{
    /// <summary>
    /// Passes reads and writes on to another stream and keeps the CRC of every byte that went
    /// through. Disposing it disposes the other stream; crc stays readable.
    /// </summary>
    public class CrcStream : Stream
    {
        private readonly Stream m_stream;
        private readonly Crc32 m_crc32;

        public CrcStream(Stream stream, Crc32 crc32)
        {
            m_stream = stream;
            m_crc32 = crc32;
        }

        public uint crc
        {
            get { return m_crc32.value; }
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            int read = m_stream.Read(buffer, offset, count);
            m_crc32.update(buffer, offset, read);
            return read;
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            m_stream.Write(buffer, offset, count);
            m_crc32.update(buffer, offset, count);
        }

        public override bool CanRead { get { return m_stream.CanRead; } }
        public override bool CanSeek { get { return false; } }
        public override bool CanWrite { get { return m_stream.CanWrite; } }
        public override long Length { get { return m_stream.Length; } }

        public override long Position
        {
            get { return m_stream.Position; }
            set { throw new System.NotSupportedException(); }
        }

        public override void Flush()
        {
            m_stream.Flush();
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new System.NotSupportedException();
        }

        public override void SetLength(long value)
        {
            throw new System.NotSupportedException();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_stream.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
