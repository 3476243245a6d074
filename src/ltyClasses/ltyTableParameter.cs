/*
 * Pairs a DataColumn with a value held as text. The bool and int constructors convert through
 * ToString, so true becomes "True" and 7 becomes "7".
 */
using System.Data;
namespace Liberty.ltyClasses {
    /// <summary>
    /// Utility Class for lty Table Parameters
    /// Holds a table column and the value for it
    /// </summary>
    public class ltyTableParameter {
        private DataColumn m_Column;
        /// <summary>
        /// Kept as a string whichever constructor was used, so a typed value has to be parsed back
        /// when read.
        /// </summary>
        private string m_Value;
        public DataColumn Column {
            get {
                return m_Column;
            }
            set {
                m_Column = value;
            }
        }
        public string Value {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }

        public ltyTableParameter(DataColumn col, string value) {
            this.m_Column = col;
            this.m_Value = value;
        }

        public ltyTableParameter(DataColumn col, bool value) {
            this.m_Column = col;
            // bool.ToString gives a capitalised "True" or "False", which matters if the value is
            // later compared as text.
            this.m_Value = value.ToString();
        }

        public ltyTableParameter(DataColumn col, int value) {
            this.m_Column = col;
            this.m_Value = value.ToString();
        }
    }
}
