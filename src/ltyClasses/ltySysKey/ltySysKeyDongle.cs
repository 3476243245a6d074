namespace Liberty.ltyClasses.ltySysKey
{
    using System;
    using System.Data;

    public class ltySysKeyDongle : ltyObjects.ltyObject, IEquatable<ltySysKeyDongle>
    {
        /// <summary>
        /// GetDongleType parses member names from the stored Type text, so renaming a member breaks
        /// rows already stored with the old name.
        /// </summary>
        public enum E_SysKeyDongleType
        {
            UnprogrammedDongle,
            SuperUserDongle,
            MasterKeyDongle,
            DaughterKeyDongle
        }

        SystemKeyDataSet.TDongleRow myDBRow;

        public ltySysKeyDongle(SystemKeyDataSet.TDongleRow curRow)
            : base(curRow)
        {
            DataRow = curRow;
            myDBRow = curRow;

        }

        public ltySysKeyDongle(ltyObjects.ltyObject myLtyObject)
            : base(myLtyObject.DataRow)
        {
            DataRow = myLtyObject.DataRow;
            myDBRow = (SystemKeyDataSet.TDongleRow)myLtyObject.DataRow;
        }

        /// <summary>
        /// myDBRow stays null until setRow is called, so every getter throws before that.
        /// </summary>
        public ltySysKeyDongle()
        {
        }

        public DateTime GetDateTime()
        {
            DateTime retTime;

            // TStamp holds a tick count as text, e.g. "0" gives DateTime.MinValue. Non-numeric
            // text throws FormatException, and ticks outside the DateTime range throw
            // ArgumentOutOfRangeException.
            long ticks = long.Parse(myDBRow.TStamp);
            retTime = new DateTime(ticks);
            return retTime;
        }

        public string GetUserName()
        {
            return myDBRow.UserName;
        }

        internal int GetSerialNumber()
        {
            return myDBRow.SerialNum;
        }

        public E_SysKeyDongleType GetDongleType()
        {
            // Enum.Parse is case-sensitive here, also accepts numeric strings, and throws
            // ArgumentException for unknown names.
            return (E_SysKeyDongleType)(Enum.Parse(typeof(E_SysKeyDongleType), myDBRow.Type));
        }

        /// <summary>
        /// Get HashCode for the dongle.  Used by "HashSets" to ensure globally unique set.
        /// The serial number of the dongle is used for hashing.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Matches Equals, which compares only the serial number, so two dongles with the same
            // serial are one HashSet entry.
            return GetSerialNumber();
        }

        /// <summary>
        /// Determines whether a specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object. </param>
        /// <returns>true if the specified object is equal to the current object; otherwise, false. </returns>
        public override bool Equals(Object obj)
        {
            // Dongles are equal when their serial numbers are equal.

            if (obj is ltySysKeyDongle)
            {
                return ((ltySysKeyDongle)obj).GetSerialNumber() == this.GetSerialNumber();
            }

            // Call base class overloaded method.
            return base.Equals(obj);
        }
        /// <summary>
        /// Updates the LTY object so all actions taken on the LTY object
        /// are represented on the given row.
        /// </summary>
        /// <param name="row"></param>
        public override void setRow(DataRow row)
        {
            base.setRow(row);
            myDBRow = (SystemKeyDataSet.TDongleRow)row;
        }

        /// <summary>
        /// Unambiguously compares 2 objects of the same type.
        /// </summary>
        /// <param name="other">object to be compared</param>
        /// <returns>true if objects are identical</returns>
        public bool Equals(ltySysKeyDongle other)
        {
            // Throws NullReferenceException when other is null.
            return other.GetSerialNumber() == GetSerialNumber();
        }
    }
}
