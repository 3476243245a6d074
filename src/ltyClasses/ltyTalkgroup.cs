/*
 * Wraps one trunking talkgroup row, reading and writing its columns through typed getters and
 * setters and validating them. The row is held twice, as the base DataRow and as the typed row;
 * the constructors, the row setter and setRow set both so they stay the same object. Some setters
 * call EndEdit after assigning and others only assign. Validate records each problem as a column
 * error on the row instead of stopping at the first one. The static checks let other code test
 * single values against the same ranges and name rules.
 */
using System;
using System.Text.RegularExpressions;

namespace Liberty.ltyClasses
{
    public class ltyTalkgroup : ltyObjects.ltyObject
    {
        public const uint MIN_TALKGROUPS = 0;
        public const uint MAX_TALKGROUPS = 512;
        public const uint MIN_TALKGROUPS_PER_PERSONALITY = 1;
        public const uint SYSTEM_ID_DEFAULT = 1;

        public const ltyTblSecurity.E_Secure_t defaultSecure = ltyTblSecurity.E_Secure_t.clear;

        //
        // the MIN_TALKGROUP_NAME_LENGTH is an arbitrary number
        public const uint MIN_TALKGROUP_NAME_LENGTH = 1;
        public const uint MAX_TALKGROUP_NAME_LENGTH = 32;
        /// <summary>
        /// Matches letters, digits, space and the characters # / + * - _ . in runs of 1 to 32
        /// characters; the limits come from the two constants above.
        /// </summary>
        private static Regex regex = new Regex("[a-zA-Z0-9#/\\+\\*\\-_\\. ]{" + MIN_TALKGROUP_NAME_LENGTH + "," + MAX_TALKGROUP_NAME_LENGTH + "}");

        public static readonly ltyTextIconColor.E_Color_t defaultColor = ltyTextIconColor.defaultColorType;

        /// <summary>
        /// Talkgroup ids run from MIN_TALKGROUP_ID, declared as 1 at the end of the class, to
        /// 65534; a constant can be used before its declaration.
        /// </summary>
        public static readonly ltyRange<int> talkgroupIdRange = new ltyRange<int>(MIN_TALKGROUP_ID, 65534);
        /// <summary>
        /// System ids share the range used for a trunking network's home system.
        /// </summary>
        public static readonly ltyRange<int> systemIdRange = ltyObjects.ltyNetwork.trunkingHomeSystemIdRange;

        private RadioDBCEDataSet.TableTrunkingTalkgroupRow myDBRow;

        public ltyTalkgroup(RadioDBCEDataSet.TableTrunkingTalkgroupRow curRow) : base(curRow)
        {
            DataRow = curRow;
            myDBRow = curRow;
        }

        /// <summary>
        /// Adopts another object's row; the cast throws if that row is not a talkgroup row.
        /// </summary>
        public ltyTalkgroup(ltyObjects.ltyObject myLtyObject) : base(myLtyObject.DataRow)
        {
            DataRow = myLtyObject.DataRow;
            myDBRow = (RadioDBCEDataSet.TableTrunkingTalkgroupRow)myLtyObject.DataRow;
        }

        /// <summary>
        /// Binds no row; one must be set through row or setRow before any member that reads myDBRow
        /// is used.
        /// </summary>
        public ltyTalkgroup() :
            base()
        {
        }

        /// <summary>
        /// Write-only rebinding, which ltyTableTalkgroup.IsValid uses to validate many rows with a
        /// single instance.
        /// </summary>
        public RadioDBCEDataSet.TableTrunkingTalkgroupRow row
        {
            set
            {
                DataRow = myDBRow = value;
            }
        }

        /// <summary>
		/// Checks to see if the Talkgroup is an Announcement Talkgroup
		/// </summary>
		/// <returns>
		/// true if the Talkgroup is an Announcement Talkgroup, 
		/// false otherwise
		/// </returns>
		public bool isAnnouncement()
		{
			// first check to see if the IsAnnouncementTG bit is set
			if(myDBRow.bIsAnnouncementTG == false)
			{
				return false; // no it isn't set
			}

			return true; // yes it is an announcement talkgroup
		}

        public bool isATGFailsoftEnabled()
        {
            if (myDBRow.bFailsoft == false)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Enable/disable failsoft
        /// </summary>
        /// <returns>
        /// true if the Talkgroup Failsoft is enabled, 
        /// false otherwise
        /// </returns>
        public bool failsoftEnabled
        {
            set
            {
                // Writes only when the value changes and, unlike secure, does not call EndEdit.
                if (myDBRow.bFailsoft != value)
                {
                    myDBRow.bFailsoft = value;
                }
            }
            get
            {
                return myDBRow.bFailsoft;
            }
        }

        public bool isTalkgroupSecure()
		{
            // This is an exact, case-sensitive match, so any other value, including a lower-case
            // clear, counts as secure.
            if (myDBRow.Secure == "Clear")
			{
				return false;
			}
			return true;
		}

        /// <summary>
        /// The stored integer frequency is turned into display text through ltyFreq.
        /// </summary>
        public string GetFailsoftRxFreqAsFloatStr()
        {
            ltyFreq rxFreq = new ltyFreq((long)myDBRow.FailsoftRxFreq, ltyFreq.E_FreqChan_t.E_RxFreq);
            return rxFreq.GetAsFloatStr();
        }

        public string GetFailsoftTxFreqAsFloatStr()
        {
            ltyFreq txFreq = new ltyFreq((long)myDBRow.FailsoftTxFreq, ltyFreq.E_FreqChan_t.E_TxFreq);
            return txFreq.GetAsFloatStr();
        }

        /// <summary>
        /// Parses the text through ltyFreq and stores what GetAsIntHz returns; EndEdit is not
        /// called.
        /// </summary>
        public void SetFailsoftRxFreqAsFloatStr(string strRxFreq)
        {
            ltyFreq rxFreq = new ltyFreq(strRxFreq, ltyFreq.E_FreqChan_t.E_RxFreq);
            myDBRow.FailsoftRxFreq = rxFreq.GetAsIntHz();
        }

        public void SetFailsoftTxFreqAsFloatStr(string strTxFreq)
        {
            ltyFreq txFreq = new ltyFreq(strTxFreq, ltyFreq.E_FreqChan_t.E_TxFreq);
            myDBRow.FailsoftTxFreq = txFreq.GetAsIntHz();
        }

        /// <summary>
        /// Return the primary key of the Encryption Key
        /// </summary>
        /// <returns>Primary Key for the Encryption Key or -1 if no Encryption is used</returns>
        internal int GetKeyId()
        {
            return myDBRow.KeyId;
        }

        internal void SetKeyId(int id)
        {
            myDBRow.KeyId = id;
            myDBRow.EndEdit();
        }

        /// <summary>
        /// With update set to false the value is assigned without EndEdit, so an open edit stays
        /// open.
        /// </summary>
        internal void SetKeyId(int id, bool update)
        {
            myDBRow.KeyId = id;
            if (update)
            {
                myDBRow.EndEdit();
            }
        }

        public string secure
        {
            set
            {
                // Assigns and calls EndEdit only when the value actually changes.
                if (myDBRow.Secure != value)
                {
                    myDBRow.Secure = value;
                    myDBRow.EndEdit();
                }
            }
            get
            {
                return myDBRow.Secure;
            }
        }

        public int GetTalkgroupId()
        {
            return myDBRow.TalkgroupId;
        }

        public void SetTalkgroupId(int tgId)
        {
            myDBRow.TalkgroupId = tgId;
            myDBRow.EndEdit();
        }

		public override string ToString()
		{
			return myDBRow.Tag;
		}

        public int GetSystemId()
        {
            return myDBRow.SystemId;
        }

        public string color
        {
            set
            {
                if (myDBRow.TextColor != value)
                {
                    myDBRow.TextColor = value;
                }
            }
            get
            {
                return myDBRow.TextColor;
            }
        }

        public int ownerId
        {
            set
            {
                if (myDBRow.OwnerId != value)
                {
                    myDBRow.OwnerId = value;
                }
            }
            get
            {
                return myDBRow.OwnerId;
            }
        }

        public bool isDynamic
        {
            set
            {
                // STATE_DYNAMIC is a token inside the State string. Setting false removes every
                // occurrence, and setting true appends it only when absent, so repeated sets never
                // duplicate it.
                int startIndex = myDBRow.State.IndexOf(STATE_DYNAMIC);

                if ((startIndex >= 0) && (value == false))
                {
                    myDBRow.State = myDBRow.State.Replace(STATE_DYNAMIC, null); // remove it
                }
                else
                    if (startIndex < 0)
                {
                    if (value == true)
                    {
                        myDBRow.State += STATE_DYNAMIC;
                    }
                }
            }
            get
            {
                return myDBRow.State.Contains(STATE_DYNAMIC);
            }
        }

		public override	bool Validate(E_ValidationMode_t validationMode)
		{
			RadioDBCEDataSet.TableTrunkingTalkgroupDataTable talkgroupTable = (RadioDBCEDataSet.TableTrunkingTalkgroupDataTable)myDBRow.Table;

            // Every check runs and adds its own column error, so one call records all invalid
            // columns.
            if (!isSystemIdValid(myDBRow.SystemId))
            {
                myDBRow.SetColumnError(talkgroupTable.SystemIdColumn, "Invalid System Id. Must be within: " + systemIdRange.ToString());
            }

            // A talkgroup id of 0, or any id on a dynamic talkgroup, is exempt from the range
            // check.
            if ((false == isTalkgroupIdValid(myDBRow.TalkgroupId)) && (0 != myDBRow.TalkgroupId) && (!isDynamic))
            {
                myDBRow.SetColumnError(talkgroupTable.TalkgroupIdColumn, "Invalid Talkgroup Id. Must be within: " + talkgroupIdRange.ToString());
            }

            if (!ltyTblSecurity.isSecureTypeValid(myDBRow.Secure))
            {
                myDBRow.SetColumnError(talkgroupTable.SecureColumn, "Invalid Secure value. Must be one of: " + ltyConversion.aggregate(",", ltyEnumHelper.getDisplayNames<ltyTblSecurity.E_Secure_t>()));
            }

            string reason;
            if (!isNameValid(myDBRow.Tag, out reason))
            {
                myDBRow.SetColumnError(talkgroupTable.TagColumn, "Invalid Talkgroup name. " + reason);
            }

            if (!ltyTextIconColor.isColorTypeValid(myDBRow.TextColor))
            {
                // If the column has an invalidDefaultDelegate extended property, a bad color is
                // replaced with the delegate's value and no error is set.
                if (talkgroupTable.TextColorColumn.ExtendedProperties.ContainsKey("invalidDefaultDelegate"))
                {
                    string correctedValue = ((DefaultDelegate)talkgroupTable.TextColorColumn.ExtendedProperties["invalidDefaultDelegate"])();
                    myDBRow.TextColor = correctedValue;
                }
                else
                {
                    myDBRow.SetColumnError(talkgroupTable.TextColorColumn, "Text color must be one of: " + ltyConversion.aggregate(", ", ltyEnumHelper.getDisplayNames<ltyTextIconColor.E_Color_t>()));
                }
            }


            if (!ssClasses.ltyChannel.isTxFrequencyValid(myDBRow.FailsoftTxFreq))
            {
                myDBRow.SetColumnError(talkgroupTable.FailsoftTxFreqColumn, "Invalid frequency. " + ltyFreq.GetValidTxFreqMessage());
            }

            if (!ssClasses.ltyChannel.isRxFrequencyValid(myDBRow.FailsoftRxFreq))
            {
                myDBRow.SetColumnError(talkgroupTable.FailsoftRxFreqColumn, "Invalid frequency. " + ltyFreq.GetValidRxFreqMessage());
            }

            // HasErrors is true for any error on the row, including errors set before this call.
            return !myDBRow.HasErrors;
		}

		/// <summary>
		/// Checks to see if the secure value is valid or not
		/// </summary>
		/// <param name="value">valie to be tested</param>
		/// <returns>true if value is valid</returns>
		//------------------------------------------------------------------------------
		public static bool isSecureValid(string value)
		{
            return ltyTblSecurity.isSecureTypeValid(value);
		}

		//------------------------------------------------------------------------------
		public static bool isNameValid(string name, out string error)
		{
			return ltyStringUtils.isNameValid(name, regex, MIN_TALKGROUP_NAME_LENGTH, MAX_TALKGROUP_NAME_LENGTH, out error);
		}

		/// <summary>
		/// Parses hexadecimal with no surrounding whitespace allowed. For example, 1F is 31 and
		/// valid, while FFFF is 65535 and out of range; text that is not hex throws from int.Parse.
		/// </summary>
		public static bool isTalkgroupIdValid(string id)
		{
            return isTalkgroupIdValid(int.Parse(id, System.Globalization.NumberStyles.AllowHexSpecifier));
		}

		public static bool isTalkgroupIdValid(int id)
		{
			return talkgroupIdRange.contains(id); 
		}

		public static bool isSystemIdValid(int value)
		{
			return systemIdRange.contains(value);
		}

		/// <summary>
		/// HexNumber also allows leading and trailing whitespace, unlike the talkgroup id parse.
		/// </summary>
		public static bool isSystemIdValid(string value)
		{
            return isSystemIdValid(int.Parse(value, System.Globalization.NumberStyles.HexNumber));
		}

        /// <summary>
        /// Keeps the typed row in step with the base row; a row from another table fails the cast.
        /// </summary>
        public override void setRow(System.Data.DataRow row)
        {
            base.setRow(row);
            myDBRow = (RadioDBCEDataSet.TableTrunkingTalkgroupRow)row;
        }

        private const int MIN_TALKGROUP_ID = 1;
        public const int TALKGROUP_ID_DEFAULT = 1;
    };
};
