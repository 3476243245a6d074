/*
 * Wraps one typed contact row, exposing its five phone-number columns through E_Phone_Type and its
 * text color. The row is held both by the base class, through the constructor and base.setRow, and
 * in myDBRow, and setRow updates both so they stay the same row. Each setter writes one column and
 * then calls EndEdit on the row.
 */
using System;
using System.Data;

namespace Liberty.ltyClasses.ltyObjects
{
    public class ltyContact : ltyObject
    {
        public enum E_Phone_Type
        {
            Work = 0,
            Cell = 1,
            Home = 2,
            Fax = 3,
            Pager = 4,
        }

        /// <summary>
        /// Typed view of the row the base class holds; every getter and setter here goes through
        /// it.
        /// </summary>
        private RadioDBCEDataSet.TableContactRow myDBRow;

        public ltyContact(RadioDBCEDataSet.TableContactRow curRow)
            : base(curRow)
        {
            DataRow = curRow;
            myDBRow = (RadioDBCEDataSet.TableContactRow)curRow;
        }

        /// <summary>
        /// An E_Phone_Type value outside the five named ones changes no column, yet EndEdit is
        /// still called.
        /// </summary>
        public void SetPhoneNumber(E_Phone_Type phoneType, string strPhoneNumber)
        {
            switch (phoneType)
            {
                case E_Phone_Type.Cell:
                    myDBRow.PhoneCell = strPhoneNumber;
                    break;

                case E_Phone_Type.Fax:
                    myDBRow.PhoneFax = strPhoneNumber;
                    break;

                case E_Phone_Type.Home:
                    myDBRow.PhoneHome = strPhoneNumber;
                    break;

                case E_Phone_Type.Pager:
                    myDBRow.PhonePager = strPhoneNumber;
                    break;

                case E_Phone_Type.Work:
                    myDBRow.PhoneWork = strPhoneNumber;
                    break;
            }
            // update the database
            myDBRow.EndEdit();
        }

        /// <summary>
        /// Values outside the five named ones return string.Empty instead of reading a column.
        /// </summary>
        public string GetPhoneNumber(E_Phone_Type phoneType)
        {
            string strRetVal;
            switch (phoneType)
            {
                case E_Phone_Type.Cell:
                    strRetVal = myDBRow.PhoneCell;
                    break;

                case E_Phone_Type.Fax:
                    strRetVal = myDBRow.PhoneFax;
                    break;

                case E_Phone_Type.Home:
                    strRetVal = myDBRow.PhoneHome;
                    break;

                case E_Phone_Type.Pager:
                    strRetVal = myDBRow.PhonePager;
                    break;

                case E_Phone_Type.Work:
                    strRetVal = myDBRow.PhoneWork;
                    break;

                default:
                    strRetVal = string.Empty;
                    break;
            }
            return strRetVal;
        }

        /// <summary>
        /// Matching ignores case, so "CELL" and "Cell" both give Cell; strPhoneType must not be
        /// null, since ToLower is called on it directly. Any unrecognized text yields Work, so the
        /// result cannot tell "work" from a typo.
        /// </summary>
        public static E_Phone_Type GetTypeFromString(string strPhoneType)
        {
            E_Phone_Type retVal;
            switch (strPhoneType.ToLower())
            {
                case "cell":
                    retVal = E_Phone_Type.Cell;
                    break;

                case "fax":
                    retVal = E_Phone_Type.Fax;
                    break;

                case "home":
                    retVal = E_Phone_Type.Home;
                    break;

                case "pager":
                    retVal = E_Phone_Type.Pager;
                    break;

                case "work":
                    retVal = E_Phone_Type.Work;
                    break;

                default:
                    retVal = E_Phone_Type.Work;  // default to work on error
                    break;
            }

            return retVal;
        }

        public void SetTextColor(string p)
        {
            myDBRow.TextColor = p;
            myDBRow.EndEdit();
        }

        public String GetTextColor()
        {
            return myDBRow.TextColor;
        }

        /// <summary>
        /// The cast throws InvalidCastException if row is not a TableContactRow, after base.setRow
        /// has already taken it.
        /// </summary>
        public override void setRow(DataRow row)
        {
            base.setRow(row);
            myDBRow = (RadioDBCEDataSet.TableContactRow)row;
        }
    }
}
