using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace Liberty.ltyClasses
{
    /// <summary>
    /// String helpers shared by the objects and the forms: name rules, plurals of table nick
    /// names, IP address text.
    /// </summary>
    public static class ltyStringUtils
    {
        /// <summary>
        /// A name is valid when its length lies in [minLength, maxLength] and the whole of it
        /// matches regex. error tells why a name is not valid; it is empty for a valid name.
        /// </summary>
        public static bool isNameValid(string name, Regex regex, uint minLength, uint maxLength, out string error)
        {
            int length = (name == null) ? 0 : name.Length;
            if (length < minLength || length > maxLength)
            {
                error = (minLength == maxLength)
                    ? "Must be " + minLength + " characters long"
                    : "Must be between " + minLength + " and " + maxLength + " characters long";
                return false;
            }
            if (length > 0)
            {
                // The patterns are not anchored, so the match must cover the whole name.
                Match match = regex.Match(name);
                if (!match.Success || match.Index != 0 || match.Length != length)
                {
                    error = "Contains invalid characters";
                    return false;
                }
            }
            error = string.Empty;
            return true;
        }

        /// <summary>
        /// English plural of a (table) nick name: "Bank" gives "Banks", "Personality"
        /// "Personalities", "Key" "Keys", "GPS" "GPSes".
        /// </summary>
        public static string ToPlural(this string word)
        {
            if (string.IsNullOrEmpty(word))
            {
                return word;
            }
            string lower = word.ToLowerInvariant();
            if (lower.EndsWith("y") && lower.Length > 1 && "aeiou".IndexOf(lower[lower.Length - 2]) < 0)
            {
                return word.Substring(0, word.Length - 1) + "ies";
            }
            if (lower.EndsWith("s") || lower.EndsWith("x") || lower.EndsWith("z") || lower.EndsWith("ch") || lower.EndsWith("sh"))
            {
                return word + "es";
            }
            return word + "s";
        }

        /// <summary>
        /// The whole content of the stream as UTF-8 text; the stream position is left as it is.
        /// </summary>
        public static string GetStringFromMemoryStream(MemoryStream stream)
        {
            return Encoding.UTF8.GetString(stream.ToArray());
        }

        /// <summary>
        /// True for a dotted IPv4 address of four decimal parts 0..255, as "127.0.0.1".
        /// </summary>
        public static bool IsValidIPAddress(string address)
        {
            if (string.IsNullOrEmpty(address))
            {
                return false;
            }
            string[] parts = address.Split('.');
            if (parts.Length != 4)
            {
                return false;
            }
            foreach (string part in parts)
            {
                byte value;
                if (part.Length == 0 || part.Length > 3 || !Regex.IsMatch(part, "^[0-9]+$") || !byte.TryParse(part, out value))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// s repeated count times ("*", 4 gives "****").
        /// </summary>
        public static string StringOfChar(string s, int count)
        {
            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < count; i++)
            {
                builder.Append(s);
            }
            return builder.ToString();
        }
    }
}
