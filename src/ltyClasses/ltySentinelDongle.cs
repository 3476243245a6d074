/*
 * Holds the data read from a Sentinel dongle along with its serial number, type and identifiers,
 * and exposes that data as a stream whose form depends on the subclass. MasterKey hands back the
 * raw bytes, while DaughterKey treats them as gzip and returns them decompressed. Both getters
 * read the data property, so it must be filled before stream is read.
 */
using System;
using System.IO;
using System.IO.Compression;

namespace Liberty.ltyClasses
{
    public class ltySentinelDongle
    {
        int m_serialNumber;
        Liberty.ltyClasses.ltySysKey.ltyDongleManager.ltyDongleType m_dongleType;

        internal UInt32 blocks { get; set; }
        internal UInt32 size { get; set; }
        internal UInt32 blocksRead { get; set; }
        internal System.IO.MemoryStream data { get; set; }
         
        public DateTime time { get; set; }

        public virtual MemoryStream stream { get; private set;}

        public int wacnId { get; set; }
        public int systemId { get; set; }


        public int SerialNumber
        {
            get { return m_serialNumber; }
            set { m_serialNumber = value; }
        }

        public Liberty.ltyClasses.ltySysKey.ltyDongleManager.ltyDongleType DongleType
        {
            get { return m_dongleType; }
            set { m_dongleType = value; }
        }

        public ltySentinelDongle(int serialNumber, ltySysKey.ltyDongleManager.ltyDongleType dongleType)
        {
            this.m_serialNumber = serialNumber;
            this.m_dongleType = dongleType;
        }

        public ltySentinelDongle()
        {
        }
    }
    
    public class MasterKey : ltySentinelDongle 
    {
        /// <summary>
        /// Wraps data's whole internal buffer, sharing the array rather than copying it. The length
        /// is the buffer's capacity, which can run past data's length.
        /// </summary>
        public override MemoryStream stream
        {
            get
            {
                MemoryStream cloneStream = new MemoryStream(data.GetBuffer());
                return cloneStream;
            }
        }
    }

    public class DaughterKey : ltySentinelDongle
    {
        public override MemoryStream stream
        {
            get
            {
                try
                {
                    byte[] buffer = data.GetBuffer();
                    // Rewinds data so decompression starts at its first byte. The true leaveOpen
                    // flag keeps data usable after the GZipStream is disposed.
                    data.Seek(0, SeekOrigin.Begin);

                    MemoryStream decompressedStream = new MemoryStream();

                    using (GZipStream gzipStream = new GZipStream(data, CompressionMode.Decompress, true))
                    {
                        byte[] rgb = new byte[4096];

                        int writeLength;
                        while ((writeLength = gzipStream.Read(rgb, 0, rgb.Length)) > 0)
                        {
                            decompressedStream.Write(rgb, 0, writeLength);
                        }
                    }


                    // Rewound so the caller reads from the start.
                    decompressedStream.Seek(0, SeekOrigin.Begin);
                    return decompressedStream;
                }
                catch (NullReferenceException)
                {
                    // A null data gives null, but bytes that are not valid gzip still throw.
                    return null;
                }
            }
        }
    }
}
