using System;
using System.Collections;

namespace Liberty.ltyClasses
{
    /// <summary>
    /// The ltyCenteredStringList class maintains a list of strings
    /// and when converted to a string creates a multi-line string with
    /// each line left and right index'd equally according to 
    /// the longest line in the multi-line string object.
    /// </summary>
    /// <code>
    /// ltyCenteredStringList sList = new ltyCenteredStringList();
    /// 
    /// sList.Add("short line");
    /// sList.Add ("a Much Longer line");
    /// sList.Add("medl string");
    ///
    /// Console.WriteLine (sList.ToString());
    /// </code>
    /// <output>
    ///		short line
    ///       a Much Longer line
    ///         medl string
    /// </output>
    internal class ltyCenteredStringList
    {
        private ArrayList myList;
        private int maxLength;

        public ltyCenteredStringList()
        {
            myList = new ArrayList();
        }

        public ltyCenteredStringList(string myStr)
        {
            myList = new ArrayList();
            Add(myStr);
        }

        /// <summary>
        /// Add a string to the list.  Will split the passed string having multiple 
        /// line into individual lines resulting in multiple 'Add " being tracked
        /// </summary>
        /// <param name="myStr"></param>
        public void Add(string myStr)
        {
            // Only '\r' splits lines. For "\r\n" input, the '\n' left at the start of each next
            // piece is removed by Trim. Text separated by '\n' alone stays one entry.
            string[] splitStr = myStr.Split('\r');
            //
            // Trim all string resulting from Split()
            //
            for (int i = 0; i < splitStr.Length; i++)
            {
                splitStr[i] = splitStr[i].Trim();
                // maxLength only ever grows, so every line is centred against the longest line
                // added so far.
                if (splitStr[i].Length > maxLength)
                {
                    maxLength = splitStr[i].Length;
                }
                myList.Add(splitStr[i]);
            }
        }

        public override string ToString()
        {
            string myStr = string.Empty;
            
            for (int i = 0; i < myList.Count; i++)
            {
                string currentStr = (string)myList[i];
                
                // An odd difference puts the extra space on the right. With maxLength 18, "medl
                // string" (11) gets 3 spaces left and 4 right.
                int indexLength = maxLength - currentStr.Length;
                currentStr = currentStr.PadLeft(currentStr.Length + indexLength / 2);
                currentStr = currentStr.PadRight(maxLength);
                // Every line, including the last, ends with "\r\n"; an empty list gives an empty
                // string.
                myStr += currentStr + "\r\n";
            }
            return myStr;
        }
    }
}
