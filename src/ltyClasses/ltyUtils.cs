using System;
using System.Linq;
using System.Windows.Forms;

using System.IO;

using System.Xml.Serialization;
using System.Security.Cryptography;

namespace Liberty.ltyClasses
{
    /// <summary>
    /// Some common helper functions
    /// </summary>
    public class ltyUtils
    {
        ///<summary>
        /// Returns true if contents of the two files are same
        ///</summary>
        ///<param name="file1"></param>
        ///<param name="file2"></param>
        ///<returns></returns>
        public static bool FileCompare(string file1, string file2)
        {
            // Identical path strings return true before any file is opened, so a missing file
            // given twice still compares equal.
            if (file1 == file2)
                return true;

            int firstByte, secondByte;
            FileStream fileStreamOne = new FileStream(file1, FileMode.Open, FileAccess.Read);
            FileStream fileStreamTwo = new FileStream(file2, FileMode.Open, FileAccess.Read);

            // Lengths differ, so the content cannot match and no bytes are read.
            if (fileStreamOne.Length != fileStreamTwo.Length)
            {
                fileStreamOne.Close();
                fileStreamTwo.Close();
                return false;
            }

            // Lengths are equal here, so both streams reach the end (-1) on the same read unless a
            // byte differs first.
            do
            {
                firstByte = fileStreamOne.ReadByte();
                secondByte = fileStreamTwo.ReadByte();
            }
            while ((firstByte == secondByte) && (firstByte != -1));

            fileStreamOne.Close();
            fileStreamTwo.Close();

            // True only when the loop stopped at the end of both files, both values being -1, with
            // no mismatching byte before it.
            return ((firstByte - secondByte) == 0);
        } // FileCompare done

        /// <summary>
        /// Checks whether the key pressed on the keyboard is a letter, a digit(0-9) or one of
        /// '#', '/', '+', '*', '.', '_', '-', ' ' or Backspace.
        /// Returns true if it is, This is used in *TAG entries, to ascertain that the User is
        /// entering proper character(s).
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        public static bool IsValidCharForTag(KeyPressEventArgs e)
        {
            // Backspace is allowed so the user can still delete while the handler rejects other
            // keys.
            bool isValid = (((e.KeyChar >= 'A' && e.KeyChar <= 'Z') ||
                            (e.KeyChar >= 'a' && e.KeyChar <= 'z') ||
                            (e.KeyChar >= '0' && e.KeyChar <= '9') ||
                            (e.KeyChar == '#') ||
                            (e.KeyChar == '/') ||
                            (e.KeyChar == '+') ||
                            (e.KeyChar == '*') ||
                            (e.KeyChar == '.') ||
                            (e.KeyChar == '_') ||
                            (e.KeyChar == '-') ||
                            (e.KeyChar == ' ') ||
                            (e.KeyChar == (char)Keys.Back)));

            return isValid;
        } // IsValidCharForTag done


        public static bool IsValidCharForAlphanumeric(KeyPressEventArgs e)
        {
            bool isValid = (((e.KeyChar >= 'A' && e.KeyChar <= 'Z') ||
                            (e.KeyChar >= 'a' && e.KeyChar <= 'z') ||
                            (e.KeyChar >= '0' && e.KeyChar <= '9') ||
                        
                            (e.KeyChar == (char)Keys.Back)));

            return isValid;
        } // IsValidCharForAlphanumeric done

        /// <summary>
        /// Only single characters are checked; where '-' or '.' appears in the name is not.
        /// </summary>
        public static bool IsValidCharForPublicDnsHostnames(KeyPressEventArgs e)
        {
            bool isValid = (((e.KeyChar >= 'A' && e.KeyChar <= 'Z') ||
                            (e.KeyChar >= 'a' && e.KeyChar <= 'z') ||
                            (e.KeyChar >= '0' && e.KeyChar <= '9') ||
                            
                            (e.KeyChar == '-') ||
                            (e.KeyChar == '.') ||
                            (e.KeyChar == (char)Keys.Back)));

            return isValid;
        } // IsValidCharForPublicDnsHostnames done

        /// <summary>
        /// Any number of '.' is accepted; the key press alone cannot tell whether one was already
        /// typed.
        /// </summary>
        public static bool IsValidCharForFloat(KeyPressEventArgs e)
        {
            bool isValid = ((e.KeyChar >= '0' && e.KeyChar <= '9') ||
                            (e.KeyChar == '.') ||
                            (e.KeyChar == (char)Keys.Back));

            return isValid;
        } // IsValidCharForFloat done

        /// <summary>
        /// Checks whether the key pressed on the keyboard is a digit(0-9). Returns true if it is, 
        /// This is used in *DECIMAL entries, to ascertain that the User is entering only 
        /// decimal numbers...
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        public static bool IsValidCharForDecimal(KeyPressEventArgs e)
        {
            bool isValid = ((e.KeyChar >= '0' && e.KeyChar <= '9') ||
                            (e.KeyChar == (char)Keys.Back));

            return isValid;
        } // IsValidCharForDecimal done
       
        /// <summary>
        /// Checks characters of a decimal range, decimal numbers with negative sign
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        public static bool IsValidCharForDecimalRange(KeyPressEventArgs e)
        {
            // Backspace is not in this set, and '-' is accepted at any position.
            bool isValid = ((e.KeyChar >= '0' && e.KeyChar <= '9') ||
                            (e.KeyChar == '-'));

            return isValid;
        }

        /// <summary>
        /// Checks characters of a hexadecimal range, hexadecimal numbers with negative sign
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        public static bool IsValidCharForHexadecimalRange(KeyPressEventArgs e)
        {
            bool isValid = ((e.KeyChar >= '0' && e.KeyChar <= '9') ||
                (e.KeyChar == '-') ||
                (e.KeyChar >= 'a' && e.KeyChar <= 'f') ||
                (e.KeyChar >= 'A' && e.KeyChar <= 'F'));

            return isValid;
        }
        public static bool IsValidCharForPhoneNumber(KeyPressEventArgs e)
        {
            // Only upper-case 'P' is accepted; 'p' is rejected.
            bool isValid = ((e.KeyChar >= '0' && e.KeyChar <= '9') ||
                            (e.KeyChar == ('#')) || (e.KeyChar == ('P')) || (e.KeyChar == ('*')) ||
                            (e.KeyChar == (char)Keys.Back));

            return isValid;
        } // IsValidCharForPhoneNumber done

        public static bool IsValidCharForHexaDecimal(KeyPressEventArgs e)
        {
            /*
             if the byte value is 0 to 9, or
                    if the byte value is 65 to 70 (capital letters A-F), or
                    if the byte value is 97 to 102 (lower case letters a-f).
             */
            bool isValid = ((e.KeyChar >= '0' && e.KeyChar <= '9')
                            || (e.KeyChar >= 'A' && e.KeyChar <= 'F')
                            || (e.KeyChar >= 'a' && e.KeyChar <= 'f')
                            || (e.KeyChar == (char)Keys.Back));

            return isValid;
        } // IsValidCharForHexaDecimal done

        /// <summary>
        /// get the file checksum of exe, dll etc
        /// This checksum is very useful for security verification
        /// </summary>
        /// <param name="file">Full path to file,eg: c:\files\example.dll</param>
        /// <returns>SHA256 Hash in string representation</returns>
        public static string GetChecksum(string file)
        {
            using (FileStream stream = File.OpenRead(file))
            {
                SHA256Managed sha = new SHA256Managed();
                byte[] checksum = sha.ComputeHash(stream);
                // BitConverter gives "AB-CD-..." in upper case; removing the dashes leaves 64 hex
                // characters for a 32-byte SHA256.
                return BitConverter.ToString(checksum).Replace("-", String.Empty);
            }
        }

        /// <summary>
        /// Compute the SHA256 file hash from a file stream
        /// </summary>
        /// <param name="myStr"></param>
        /// <returns></returns>
        public static string GetSHA256FromStream(Stream myStr)
        {
            SHA256Managed sha = new SHA256Managed();
            // Hashes from the stream's current position to its end and leaves the stream there;
            // the caller still owns and closes it.
            byte[] checksum = sha.ComputeHash(myStr);
            return BitConverter.ToString(checksum).Replace("-", String.Empty);
        }

        /// <summary>
        /// GetElapsedTimeStr - return time elapsed since given time
        /// ex 2 hrs ago, 10 min ago etc.
        /// </summary>
        /// <param name="timeToCompare"></param>
        /// <returns></returns>
        public static string GetElapsedTimeStr(DateTime timeToCompare)
        {
            // timeToCompare must be in UTC, otherwise the local offset is added to or taken from
            // the result.
            DateTime nowTime = DateTime.Now.ToUniversalTime(); // for correct calculations we convert now to universal time
            TimeSpan diff = nowTime - timeToCompare;

            string elapsedTimeStr = string.Empty;
            int tmpTime;
            // Only the largest non-zero unit is reported; 1 day 5 hours gives "1 Day ago".
            if (diff.Days > 0)
            {
                // Exactly 365 days still falls to months: 365 / 30 = 12, giving "12 Months ago".
                if (diff.Days > 365)
                    elapsedTimeStr = "Over a Yr. ago";
                else if (diff.Days > 30)
                {
                    // Months are counted as 30 days with integer division; 75 days gives 2 Months
                    // ago.
                    tmpTime = diff.Days / 30;
                    if (tmpTime > 1)
                        elapsedTimeStr = tmpTime.ToString() + " Months ago";
                    else
                        elapsedTimeStr = tmpTime.ToString() + " Month ago";
                }
                else if (diff.Days > 1)
                    elapsedTimeStr = diff.Days.ToString() + " Days ago";
                else
                    elapsedTimeStr = diff.Days.ToString() + " Day ago";
            }

            else if (diff.Hours > 0)
            {
                if (diff.Hours > 1)
                    elapsedTimeStr = diff.Hours.ToString() + " Hours ago";
                else
                    elapsedTimeStr = diff.Hours.ToString() + " Hour ago";
            }
            else if (diff.Minutes > 0)
            {
                if (diff.Minutes > 1)
                    elapsedTimeStr = diff.Minutes.ToString() + " Minutes ago";
                else
                    elapsedTimeStr = diff.Minutes.ToString() + " Minute ago";
            }
            else if (diff.Seconds > 0)
            {
                if (diff.Seconds > 1)
                    elapsedTimeStr = diff.Seconds.ToString() + " Seconds ago";
                else
                    elapsedTimeStr = diff.Seconds.ToString() + " Second ago";

            }
            else
            {
                // A time in the future gives a negative span whose parts are all zero or below, so
                // it also lands here.
                elapsedTimeStr = " Just now";
            }
            return elapsedTimeStr;
        }
    }
}
