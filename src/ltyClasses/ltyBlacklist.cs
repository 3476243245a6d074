/*
 * Keeps a static list of regular-expression patterns for each E_Blacklist_Type and rejects a
 * version string that matches any pattern in the chosen list. GetList picks the list for IsAllowed
 * and ToString, while Parse refills only the Download list, which is also the only list seeded
 * with entries.
 */
namespace Liberty.ltyClasses
{
    using System;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;

    internal static class ltyBlacklist
    {
        private const string DELIMETER = "#";
        private static List<string> DownloadBlacklistRegEx;
        private static List<string> OpenBlacklistRegEx;
        private static List<string> UploadBlacklistRegEx;

        static ltyBlacklist()
        {
            DownloadBlacklistRegEx = new List<string>();
            UploadBlacklistRegEx = new List<string>();
            OpenBlacklistRegEx = new List<string>();
            // A version starting with 01 through 05 is blocked, so "03.7" matches and "07.1" does
            // not.
            DownloadBlacklistRegEx.Add(@"^0[1-5].*");
            // The escaped dot needs a literal '.', so "06.2.5" is blocked while "06.3" and "0612"
            // pass.
            DownloadBlacklistRegEx.Add(@"^06\.[0-2].*");
        }

        private static List<string> GetList(E_Blacklist_Type type)
        {
            switch (type)
            {
                case E_Blacklist_Type.Open:
                    return OpenBlacklistRegEx;

                case E_Blacklist_Type.Download:
                    return DownloadBlacklistRegEx;

                case E_Blacklist_Type.Upload:
                    return UploadBlacklistRegEx;
            }
            // Any value outside the three named members falls back to the Open list.
            return OpenBlacklistRegEx;
        }

        /// <summary>
        /// Replaces only the Download list, split on ';' or '#'. Empty entries are skipped, so an
        /// empty input leaves an empty list.
        /// </summary>
        public static void Parse(string myStr)
        {
            DownloadBlacklistRegEx.Clear();
            string[] strings = myStr.Split(new char[] { ';', '#' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < strings.Length; i++)
            {
                DownloadBlacklistRegEx.Add(strings[i]);
            }
        }

        /// <summary>
        /// Joins with '#', which Parse also splits on. An empty list gives an empty string.
        /// </summary>
        public static string ToString(E_Blacklist_Type blacklistType)
        {
            string mystr = string.Empty;
            List<string> list = GetList(blacklistType);
            for (int i = 0; i < list.Count; i++)
            {
                mystr = mystr + list[i] + "#";
            }
            if (list.Count > 0)
            {
                // Drops the '#' added after the last entry, so ["a","b"] builds "a#b#" and returns
                // "a#b".
                mystr = mystr.Substring(0, mystr.Length - "#".Length);
            }
            return mystr;
        }

        /// <summary>
        /// Returns false at the first pattern found anywhere in strVersion and true when none
        /// match, so an empty list allows everything. Each pattern is compiled again on every call,
        /// and an invalid pattern makes the Regex constructor throw.
        /// </summary>
        public static bool IsAllowed(E_Blacklist_Type type, string strVersion)
        {
            bool allowed = true;
            List<string> blacklist = GetList(type);
            for (int i = 0; i < blacklist.Count; i++)
            {
                Regex regex = new Regex(blacklist[i]);
                if (regex.IsMatch(strVersion))
                {
                    allowed = false;
                    break;
                }
            }
            return allowed;
        }

        public enum E_Blacklist_Type
        {
            Download,
            Upload,
            Open
        }
    }
}
