/*
 * Reads and writes a FeatureDatabase as plain text, one record per line in the form
 * "serial,product,features", with the first line holding the header record. Each record passes
 * through featureRecordEncoder: decode after parsing on read, encode before formatting on write.
 * The encoder is reset at the start of every read or write, so both directions feed it the header
 * first and then the records in order. The Stream overloads wrap the stream in a reader or writer
 * and hand off to the StreamReader/StreamWriter overloads.
 */
using System;
using System.IO;

using System.Xml.Serialization;
using System.Text.RegularExpressions;

namespace Norvevo.Pc.Liberty.Feature.Database
{
    public class FeatureDatabaseSerializer : IFeatureDatabaseSerializer
    {
        public IFeatureRecordEncoder featureRecordEncoder { get; set;}
        public FeatureDatabaseSerializer()
        {
            featureRecordEncoder = new IdentityFeatureRecordEncoder();
        }

        public FeatureDatabase read(Stream stream)
        {
            StreamReader streamReader = new StreamReader(stream);
            return read(streamReader);
        }

        public FeatureDatabase read(StreamReader streamReader)
        {
            FeatureDatabase featureDatabase = new FeatureDatabase();
            featureRecordEncoder.reset();
            // An empty stream yields a null first line, which Regex.Match rejects with
            // ArgumentNullException. A first line that doesn't fit the pattern throws
            // InvalidDataException from parseRecord.
            featureDatabase.header = parseRecord(streamReader.ReadLine());
            string line;
            while ((line = streamReader.ReadLine()) != null)
            {
                featureDatabase.addFeatureRecord(parseRecord(line));
            }

            return featureDatabase;
        }

        public void write(FeatureDatabase featureDatabase, StreamWriter streamWriter)
        {
            featureRecordEncoder.reset();
            streamWriter.WriteLine(storeRecord(featureDatabase.header));
            foreach (FeatureRecord record in featureDatabase.featureRecords)
            {
                streamWriter.WriteLine(storeRecord(record));
            }

            streamWriter.Flush();
        }

        public void write(FeatureDatabase featureDatabase, Stream stream)
        {
            StreamWriter streamWriter = new StreamWriter(stream);
            write(featureDatabase, streamWriter);
        }


        private string storeRecord(FeatureRecord featureRecord)
        {
            featureRecord = featureRecordEncoder.encode(featureRecord);
            // The serial number is zero-padded to at least six digits, e.g. 42 becomes
            // "000042,product,features". Wider numbers are written in full.
            return string.Format("{0:000000},{1},{2}", featureRecord.serialNumber, featureRecord.product, featureRecord.features);
        }

        /// <summary>
        /// The pattern is not anchored, so its first match anywhere in the line is used. Whitespace
        /// after the first comma is skipped, product stops at the next comma, and features takes
        /// the rest, commas included. A serial too large for Int32 makes Int32.Parse throw
        /// OverflowException.
        /// </summary>
        private Regex m_regex = new Regex(@"(?<serialNumber>\d+),\s*(?<product>[^,]*),(?<features>.+)");

        private FeatureRecord parseRecord(string line)
        {
            Match match = m_regex.Match(line);
            if (!match.Success)
            {
                throw new System.IO.InvalidDataException("Unable to parse record from: " + line);
            }

            FeatureRecord featureRecord = new FeatureRecord()
                {
                    serialNumber = Int32.Parse(match.Groups["serialNumber"].Value),
                    product = match.Groups["product"].Value,
                    features = match.Groups["features"].Value
                };

            return featureRecordEncoder.decode(featureRecord);
        }
    }
}
