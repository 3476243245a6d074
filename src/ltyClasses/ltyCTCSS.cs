/*
 * Holds a fixed table of CTCSS tones, each a code paired with a frequency in hertz, and turns it
 * into display strings once. The static constructor fills the string array before any member is
 * used, so all three accessors read the same ready list. The first entry serves as the default.
 */
using System;

namespace Liberty.ltyClasses
{
	public static class ltyCTCSS
	{
		/// <summary>
		/// Entries rise in frequency. Their order sets the order of the display strings and decides
		/// which one is the default.
		/// </summary>
		public static readonly ltyPair<string, double>[] ctcssValues = new ltyPair<string, double> []{
								new ltyPair<string, double>("XZ",67.0),
								new ltyPair<string, double>("WZ",69.3),
								new ltyPair<string, double>("XA",71.9),
								new ltyPair<string, double>("WA",74.4),
								new ltyPair<string, double>("XB",77.0),
								new ltyPair<string, double>("WB",79.7),
								new ltyPair<string, double>("YZ",82.5),
								new ltyPair<string, double>("YA",85.4),
								new ltyPair<string, double>("YB",88.5),
								new ltyPair<string, double>("ZZ",91.5),
								new ltyPair<string, double>("ZA",94.8),
								new ltyPair<string, double>("ZB",97.4),
								new ltyPair<string, double>("1Z",100.0),
								new ltyPair<string, double>("1A",103.5),
								new ltyPair<string, double>("1B",107.2),
								new ltyPair<string, double>("2Z",110.9),
								new ltyPair<string, double>("2A",114.8),
								new ltyPair<string, double>("2B",118.8),
								new ltyPair<string, double>("3Z",123.0),
								new ltyPair<string, double>("3A",127.3),
								new ltyPair<string, double>("3B",131.8),
								new ltyPair<string, double>("4Z",136.5),
								new ltyPair<string, double>("4A",141.3),
								new ltyPair<string, double>("4B",146.2),
								new ltyPair<string, double>("5Z",151.4),
								new ltyPair<string, double>("5A",156.7),
								new ltyPair<string, double>("5B",162.2),
								new ltyPair<string, double>("6Z",167.9),
								new ltyPair<string, double>("6A",173.8),
								new ltyPair<string, double>("6B",179.9),
								new ltyPair<string, double>("7Z",186.2),
								new ltyPair<string, double>("7A",192.8),
								new ltyPair<string, double>("M1",203.5),
								new ltyPair<string, double>("8Z",206.5),
								new ltyPair<string, double>("M2",210.7),
								new ltyPair<string, double>("M3",218.1),
								new ltyPair<string, double>("M4",225.7),
								new ltyPair<string, double>("9Z",229.1),
								new ltyPair<string, double>("M5",233.6),
								new ltyPair<string, double>("M6",241.8),
								new ltyPair<string, double>("M7",250.3),
								new ltyPair<string, double>("0Z",254.1)
							                       };

		/// <summary>
		/// Holds one display string per table entry, at the same index.
		/// </summary>
		private static readonly string[] CTCSSValues;
		
		static ltyCTCSS ()
		{
			CTCSSValues = new string[ctcssValues.Length];
			int i = 0;
			// The format gives one decimal place and puts the code after the unit, so ("XZ", 67.0)
			// becomes "67.0 Hz XZ".
			foreach(ltyPair<string, double> CTCSSValue in ctcssValues)
				CTCSSValues[i++] = string.Format("{0:#.0} Hz {1}", CTCSSValue.second, CTCSSValue.first);
		}

		public static string[] GetCTCSSListAsDataSource()
		{
			// Returns a copy, so a caller that changes the returned array leaves the shared list
			// as it was.
			string[] tmp = new String[CTCSSValues.Length];
			
			Array.Copy(CTCSSValues, tmp, CTCSSValues.Length);
			
			return tmp;
		}
		
		public static object[] GetCTCSSList()
		{
			// Unlike GetCTCSSListAsDataSource, this returns the shared array itself without
			// copying it.
			return CTCSSValues;
		}
		
		public static string GetDefault()
		{
			// Returns the first entry, "67.0 Hz XZ".
			return CTCSSValues[0];
		}
	}
}
