using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Liberty.ltyClasses.ltySysKey
{
    public class ltyRestriction
    {
        /// <summary>
        /// Contains the type of restriction.
        /// </summary>
        public enum LTY_RESTRICTION_TYPE
        {
            AllPolicies,
            HomeSystem,
            lstSerialNumber,
            lstP25UnitId,
            ExpirationDate,
            listHomeWACNList,
            lstHomeSystemList,
            lstTalkgroupList,
            lstFeatureList,
            ProgramCount,
        }

        /// <summary>
        /// Contains the type of the restriction.
        /// </summary>
        private ltyRestriction.LTY_RESTRICTION_TYPE m_Type;
        /// <summary>
        /// Contains the value of the restriction in string format.
        /// Each restriction can have multiple values, each must be separated by
        /// the colon character.
        /// </summary>
        private string m_Value;

        public ltyRestriction(ltyRestriction.LTY_RESTRICTION_TYPE type, string value)
        {
            m_Type = type;
            m_Value = value;
        }

        public string ReplaceValueAtIndexOrInsert(int index, string strNewText)
        {
            // Empty entries are dropped here but kept by DeleteValueAtIndex and GetValueAtIndex.
            // For "a::b", index 1 means "b" here but the empty entry there.
            string[] splitValue = m_Value.Split(new string[] { ":" }, StringSplitOptions.RemoveEmptyEntries);

            ArrayList list = new ArrayList(splitValue);

            // if we are trying to add one value after the last element in the list.
            // then insert it to the end of the list.
            if (list.Count < index + 1)
            {
                list.Insert(list.Count, strNewText);
            }
            else
            {
                list[index] = strNewText;
            }
            string result = string.Empty;
            // Joins with ':' and no trailing separator, so any empty entries removed by the split
            // are gone from m_Value.
            for (int ndx = 0; ndx < list.Count; ndx++)
            {
                result += list[ndx];
                if (ndx != list.Count - 1)
                {
                    result += ":";
                }
            }

            m_Value = result;
            return m_Value;
        }

        public string DeleteValueAtIndex(int index)
        {
            // For an empty value, Split returns one empty entry, so index 0 succeeds here even
            // though Count() is 0. Out-of-range indexes throw ArgumentOutOfRangeException.
            string[] splitValue = m_Value.Split(':');

            List<string> list = new List<string>(splitValue);
            list.RemoveAt(index);
            string result = string.Empty;
            for (int ndx = 0; ndx < list.Count; ndx++)
            {
                result += list[ndx];
                if (ndx != list.Count - 1)
                {
                    result += ":";
                }
            }

            m_Value = result;
            return m_Value;
        }

        /// <summary>
        /// Adds a string to value set.
        /// </summary>
        /// <param name="strToAppend"></param>
        /// <returns></returns>
        public string Append(string strToAppend)
        {
            // No ':' is inserted, so the caller must include the separator to start a new entry.
            m_Value += strToAppend;
            return m_Value;
        }

        public string GetValueAtIndex(int index)
        {
            return m_Value.Split(':')[index];
        }

        /// <summary>
        /// Counts how many elements are in the restriction.
        /// </summary>
        public int Count()
        {
            // Empty entries are not counted: "a::b:" counts 2.
            return m_Value.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries).Length;
        }

        /// <summary>
        /// Overloaded ToString.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return m_Value;
        }

        public void GetMinMaxAtIndex(int index, out int minValue, out int maxValue)
        {
            // GetValueAtIndex runs before the range check, so an index past every entry throws
            // IndexOutOfRangeException there. The check only catches indexes that point at empty
            // entries.
            string minMax = GetValueAtIndex(index);
            if (index > Count() - 1)
            {
                throw new Exception(System.Reflection.MethodBase.GetCurrentMethod() + " Invalid Index ");
            }
            // "10-20" gives min 10 and max 20. A value with no '-' gives 0 and 0. A leading minus
            // such as "-5" splits into an empty min and throws FormatException.
            if (minMax.Contains('-'.ToString()))
            {
                string strMinValue = minMax.Split('-')[0];
                string strMaxValue = minMax.Split('-')[1];

                minValue = Int32.Parse(strMinValue);
                maxValue = Int32.Parse(strMaxValue);
            }
            else
            {
                minValue = 0;
                maxValue = 0;
            }
        }
    }
}
