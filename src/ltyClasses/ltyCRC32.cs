using System.Text;

namespace Liberty.ltyClasses
{
    /// <summary>
    /// CRC-32 (reflected polynomial 0xEDB88320) that is carried on from a given value, so that a
    /// checksum can be built from many strings in turn (ltyXMLCRC). No inversion is applied: the
    /// caller's seed is the start value and the result is the next call's seed.
    /// </summary>
    public static class ltyCRC32
    {
        private const uint POLYNOMIAL = 0xEDB88320;
        private static readonly uint[] table = CreateTable();

        private static uint[] CreateTable()
        {
            uint[] t = new uint[256];
            for (uint n = 0; n < 256; n++)
            {
                uint c = n;
                for (int k = 0; k < 8; k++)
                {
                    c = ((c & 1) != 0) ? (POLYNOMIAL ^ (c >> 1)) : (c >> 1);
                }
                t[n] = c;
            }
            return t;
        }

        /// <summary>
        /// Carries crc on over the ASCII bytes of text.
        /// </summary>
        public static uint Calc_CRC32(uint crc, string text)
        {
            foreach (byte b in Encoding.ASCII.GetBytes(text))
            {
                crc = table[(crc ^ b) & 0xFF] ^ (crc >> 8);
            }
            return crc;
        }
    }
}
