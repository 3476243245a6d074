/*
 * Counts a shared list of ltyError entries by severity and gives text for single entries. The
 * constructor keeps the caller's list and counts it once. BuildErrorCount must be called again
 * after the list changes, or the totals go stale. Fatal entries are counted on their own and also
 * added into ErrorCount.
 */
using System;
using System.Collections.Generic;

using Liberty.ltyClasses.ltyObjects;

namespace Liberty.ltyClasses
{
    class ltyErrorManager
    {
        private List<ltyError> m_ErrorList;
        private int m_ErrorCount;
        private int m_WarningCount;
        private int m_InfoCount;
        private int m_FatalCount;

        public int ErrorCount
        {
            // Fatal entries count as errors here. For example, 2 errors and 1 fatal give 3.
            get { return m_ErrorCount + m_FatalCount; }
        }

        public int WarningCount
        {
            get { return m_WarningCount; }
            // Values set through these setters last only until the next BuildErrorCount, which
            // zeroes and recounts all totals.
            set { m_WarningCount = value; }
        }

        public int InfoCount
        {
            get { return m_InfoCount; }
            set { m_InfoCount = value; }
        }

        public int FatalCount
        {
            get { return m_FatalCount; }
            set { m_FatalCount = value; }
        }

        public ltyErrorManager(List<ltyError> errorList)
        {
            // This keeps a reference to the caller's list, not a copy, so entries the caller adds
            // later show up in GetErrorString at once. They only reach the counts after a recount.
            m_ErrorList = errorList;
            BuildErrorCount();
        }

        /// <summary>
        /// Clears the totals and counts the whole list again, so calling this again after entries
        /// are added gives current totals. Types other than the four below are not counted.
        /// </summary>
        public void BuildErrorCount()
        {
            m_ErrorCount = 0;
            m_WarningCount = 0;
            m_InfoCount = 0;
            m_FatalCount = 0;
            foreach (ltyError error in m_ErrorList)
            {
                if (error.ErrorType == ltyError.ERROR_TYPE.E_ERR_Error)
                {
                    m_ErrorCount++;
                    continue;
                }

                if (error.ErrorType == ltyError.ERROR_TYPE.E_ERR_Warning)
                {
                    m_WarningCount++;
                    continue;
                }

                if (error.ErrorType == ltyError.ERROR_TYPE.E_ERR_Info)
                {
                    m_InfoCount++;
                    continue;
                }

                if (error.ErrorType == ltyError.ERROR_TYPE.E_ERR_Fatal)
                {
                    m_FatalCount++;
                    continue;
                }
            }
        }

        public String GetErrorString(int index)
        {
            // The index is used as given, so a value outside 0..Count-1 throws
            // ArgumentOutOfRangeException from the list indexer.
            return m_ErrorList[index].ToString();
        }
    }
}
