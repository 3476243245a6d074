/*
 * Builds, parses and writes the single header line of a feature database file, shaped like
 * ---Liberty Features,01.00.00.0000,yyyy/MM/dd HH:mm, and compares headers only to the precision
 * that line keeps.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Norvevo;

namespace Norvevo.Pc.Liberty.Feature.Database {
	public class Header {
		public const string DESCRIPTION = "Liberty Features";
		public const string LINE_TEMPLATE = "---{0},{1:00}.{2:00}.{3:00}.{4:0000},{5:yyyy/MM/dd HH:mm}";
		public const string HEADER_VERSION = "1.0.0.0";

		public string description {
			get {
				return DESCRIPTION;
			}
		}

		public Version version { get; set; }

		public DateTime dateTime { get; set; }

		public Header() {
			this.version = new Version(HEADER_VERSION);
			this.dateTime = DateTime.UtcNow;
		}

		/// <summary>
		/// Disposing the StreamReader also closes the passed stream; SimpleFeatureDatabaseFile
		/// calls read(TextReader) instead so it can keep reading after this line.
		/// </summary>
		public static Header read(Stream stream) {
			Header header = null;
			using (StreamReader streamReader = new StreamReader(stream)) {
				header = parse(streamReader.ReadLine());
			}
			return header;
		}

		public static Header read(TextReader textReader) {
			return parse(textReader.ReadLine());
		}

		public static Header parse(string @string) {
			// example: ---Liberty Features, 1.0.0.0, 2014/01/14 14:33
			Regex regex = new Regex("---(?<description>.+),\\s*(?<major>\\d+).(?<minor>\\d+).(?<build>\\d+).(?<revision>\\d+),\\s*(?<datetime>.*)");
			// At end of input ReadLine gives null, and Match then throws ArgumentNullException
			// rather than FormatException.
			Match match = regex.Match(@string);
			// The description must equal DESCRIPTION exactly, so a space before the first comma is
			// rejected.
			if (!match.Success || match.Groups["description"].Value != Header.DESCRIPTION) {
				throw new FormatException(string.Format("Expected: ---{0},major.minor.build.revision,yyyy/mm/dd hh:mm", Header.DESCRIPTION));
			}
			return new Header {
				dateTime = DateTime.Parse(match.Groups["datetime"].Value),
				version = new Version(int.Parse(match.Groups["major"].Value), int.Parse(match.Groups["minor"].Value), int.Parse(match.Groups["build"].Value), int.Parse(match.Groups["revision"].Value))
			};
		}

		public void write(TextWriter textWriter) {
			textWriter.WriteLine(string.Format(LINE_TEMPLATE, description, version.Major, version.Minor, version.Build, version.Revision, dateTime));
			textWriter.Flush();
		}

		public override bool Equals(object obj) {
			if (obj == null || GetType() != obj.GetType()) {
				return false;
			}
			Header headerObj = (Header)obj;
			// Seconds are ignored because the written line drops them, so a header written and
			// read back still equals the original.
			return version == headerObj.version
				&& dateTime.Date == headerObj.dateTime.Date
				&& dateTime.Hour == headerObj.dateTime.Hour
				&& dateTime.Minute == headerObj.dateTime.Minute;
		}

		public override int GetHashCode() {
			return version.GetHashCode() ^ dateTime.GetHashCode();
		}

		public override string ToString() {
			return string.Format(LINE_TEMPLATE, description, version.Major, version.Minor, version.Build, version.Revision, dateTime);
		}
	}
}
