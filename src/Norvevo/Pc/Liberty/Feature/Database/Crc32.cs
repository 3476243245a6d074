namespace Norvevo.Pc.Liberty.Feature.Database
{
    /// <summary>
    /// The standard CRC-32 (as in zip files) of the bytes given to update, computed by
    /// SharpZipLib's Crc32.
    /// </summary>
    public class Crc32
    {
        private readonly ICSharpCode.SharpZipLib.Checksum.Crc32 m_crc = new ICSharpCode.SharpZipLib.Checksum.Crc32();

        public uint value
        {
            get { return (uint)m_crc.Value; }
        }

        public void update(byte[] buffer, int offset, int count)
        {
            m_crc.Update(new System.ArraySegment<byte>(buffer, offset, count));
        }
    }
}
