/*
 * Saves and loads a feature database as CRLF text: a Header line, one line per FeatureRecord with
 * the first being the database's own header record, then a Footer holding a Crc32 over everything
 * before it. Reading first finds the footer by scanning back from the end, then parses the header
 * and records through a CrcStream whose sum must match the footer's. Writing sums the header and
 * records the same way but writes the footer straight to the underlying stream, outside the sum.
 * Records pass through featureRecordEncoder, encode on write and decode on read.
 */
using System.IO;
using System.Text.RegularExpressions;

namespace Norvevo.Pc.Liberty.Feature.Database {

	// on the fly/editing version of FeatureDatabase
	public class SimpleFeatureDatabaseFile {

		public const string LINE_TERMINATOR = "\r\n";
		public Header header { get; set; }
		public Footer footer { get; set; }
		public FeatureDatabase featureDatabase { get; set; }
		public IFeatureRecordEncoder featureRecordEncoder { get; set; }

		private Regex m_regex;


		public SimpleFeatureDatabaseFile() {
			this.featureRecordEncoder = new IdentityFeatureRecordEncoder();
		}

		// this will read a new file from a file stream as opposed to reading one database record at 
		// a time
		public static SimpleFeatureDatabaseFile loadFileFromStream(Stream stream) {
			SimpleFeatureDatabaseFile simpleFile = new SimpleFeatureDatabaseFile();
			simpleFile.read(stream);
			return simpleFile;
		}

		public void read(Stream stream) {
			using (Stream headerBodyStream = getHeaderAndBodyStream(stream)) {
				using (CrcStream crcStream = new CrcStream(headerBodyStream, new Crc32())) {
					featureDatabase = new FeatureDatabase();
					using (StreamReader streamReader = new StreamReader(crcStream)) {
						readHeader(streamReader);
						readDatabase(streamReader);
					}
					// Checked only after the reader has consumed every line, so the sum covers all
					// header and record bytes.
					if (footer.crc != crcStream.crc) {
						throw new InvalidDataException(string.Format("Calculated CRC {0:x} does not match file CRC {1:x}", crcStream.crc, footer.crc));
					}
				}
			}
		}

		private void readDatabase(TextReader textReader) {
			// m_regex is set here, so parseRecord works only once readDatabase has begun; product
			// may be empty but holds no comma, and features takes the rest.
			this.m_regex = new Regex("(?<serialNumber>\\d+),\\s*(?<product>[^,]*),(?<features>.+)");
			featureDatabase.header = parseRecord(textReader.ReadLine());
			string line;
			while ((line = textReader.ReadLine()) != null) {
				featureDatabase.addFeatureRecord(parseRecord(line));
			}
		}

		private void writeDatabase(TextWriter textWriter) {
			textWriter.WriteLine(storeRecord(featureDatabase.header));
			foreach (FeatureRecord featureRecord in featureDatabase.featureRecords) {
				textWriter.WriteLine(storeRecord(featureRecord));
			}
			textWriter.Flush();
		}

		private string storeRecord(FeatureRecord featureRecord) {
			featureRecord = featureRecordEncoder.encode(featureRecord);
			// Serial numbers are padded to six digits, so 42 becomes 000042, which parseRecord
			// reads back with int.Parse.
			return string.Format("{0:000000},{1},{2}", featureRecord.serialNumber, featureRecord.product, featureRecord.features);
		}

		private FeatureRecord parseRecord(string line) {
			Match match = m_regex.Match(line);
			if (!match.Success) {
				throw new InvalidDataException("Unable to parse record from: " + line);
			}
			FeatureRecord featureRecord = new FeatureRecord {
				serialNumber = int.Parse(match.Groups["serialNumber"].Value),
				product = match.Groups["product"].Value,
				features = match.Groups["features"].Value
			};
			featureRecord = featureRecordEncoder.decode(featureRecord);
			return featureRecord;
		}

		public void writeFileToStream(Stream stream) {
			CrcStream crcStream = new CrcStream(stream, new Crc32());
			StreamWriter headerAndDatabase = new StreamWriter(crcStream) {
				NewLine = LINE_TERMINATOR
			};
			writeHeader(headerAndDatabase);
			headerAndDatabase.Flush();
			// writeDatabase ends with Flush, so all header and record bytes have passed through
			// crcStream before its crc is taken.
			writeDatabase(headerAndDatabase);
			if (footer == null) {
				footer = new Footer();
			}
			footer.crc = crcStream.crc;
			StreamWriter footerStream = new StreamWriter(stream) {
				NewLine = LINE_TERMINATOR
			};
			footer.write(footerStream);
			footerStream.Flush();
		}

		private Stream getHeaderAndBodyStream(Stream stream) {
			// this works backwards prior to producing the TruncatableReadOnlyFileStream because
			// the footer is read from the end of the an already opened file.
			stream.Seek(-1, SeekOrigin.End);
			int c;
			do {
				c = stream.ReadByte();
				stream.Seek(-2, SeekOrigin.Current);
			} while (c == '\r' || c == '\n');
			// The loop leaves the position one byte before the last non-line-break byte, and nine
			// more back puts the footer at the 11 bytes ending there, e.g. bytes 87 to 97 of a
			// 100-byte file ending in \r\n.
			stream.Seek(-9, SeekOrigin.Current);
			long footerPosition = stream.Position;
			footer = Footer.read(stream);
			stream.Seek(0, SeekOrigin.Begin);
			return new TruncatableReadOnlyFileStream(stream) {
				truncatedPosition = footerPosition
			};
		}


		private void writeHeader(TextWriter textWriter) {
			if (header == null) {
				header = new Header();
			}
			header.write(textWriter);
		}

		private void readHeader(TextReader textReader) {
			this.header = Header.read(textReader);
		}
	}
}
