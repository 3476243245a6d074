/*
 * Wraps one row of the typed network table and reads or writes its radio settings through that
 * row, with most setters following the write with EndEdit on the row. The base class's DataRow and
 * the private myDBRow refer to the same row. The constructors, the row setter and setRow keep them
 * together, while the parameterless constructor leaves myDBRow unset, so one of the others must
 * run before any accessor. Static enums, ranges and is...Valid helpers describe the legal values,
 * and Validate runs them over the row's columns, recording each failure with SetColumnError.
 * Validate then returns the negation of the row's HasErrors flag.
 */
using System;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;


namespace Liberty.ltyClasses.ltyObjects
{
    /// <summary>
    /// Descriptor for network work.
    /// </summary>
    /// 
    public class ltyNetwork : ltyObject
    {
        /// <summary>
        /// Takes the typed row directly and hands the same row to the base constructor; both
        /// references are then assigned, so base-class code and the typed accessors here work on
        /// one row.
        /// </summary>
        public ltyNetwork(RadioDBCEDataSet.TableNetworkRow curRow) : base(curRow)
        {
            DataRow = curRow;
            myDBRow = curRow;
        }


        /// <summary>
        /// Rewraps an existing ltyObject's row as a network. The cast throws InvalidCastException
        /// when that row is not a TableNetworkRow, so only objects already backed by the network
        /// table can be converted this way.
        /// </summary>
        public ltyNetwork(ltyObject myLtyObject) : base(myLtyObject.DataRow)
        {
            DataRow = myLtyObject.DataRow;
            myDBRow = (RadioDBCEDataSet.TableNetworkRow)myLtyObject.DataRow;
        } 
        /// <summary>
        /// Leaves myDBRow null; any accessor called before the row setter or setRow assigns a row
        /// throws NullReferenceException.
        /// </summary>
        public ltyNetwork() { }

        /// <summary>
        /// Write-only; assigns the base DataRow and myDBRow in one chained statement without going
        /// through base.setRow, unlike setRow further down.
        /// </summary>
        public RadioDBCEDataSet.TableNetworkRow row
        {
            set
            {
                DataRow = myDBRow = value;
            }
        }


        /// <summary>
        /// Capability flags are read straight from their boolean columns; nothing here ties them
        /// together, that rule is applied only in Validate.
        /// </summary>
        public bool IsConventionalCapable()
        {
            return myDBRow.bConventionalCapable;
        }

        public bool IsTrunkingCapable()
        {
            return myDBRow.bTrunkingCapable;
        }

        public bool IsOTARCapable() { return myDBRow.bOTARCapable; }
        public bool IsMDCCapable() { return myDBRow.bMDCCapable; }
        public bool IsGpsCapable() { return myDBRow.bGpsCapable; }

        /// <summary>
        /// Returns the Tag column, the same value Validate checks as the network name.
        /// </summary>
        public override String ToString()
        {
            return myDBRow.Tag;
        }

        #region misc

        /// <summary>
        /// Returns the stored WACN id with no range check; Validate lets it be 0 or -1 when the
        /// network is not trunking capable.
        /// </summary>
        internal int GetTrunkingWACNId()
        {
            return myDBRow.TrunkingWACNId;
        }

        /// <summary>
        /// Any exception from the write or from EndEdit is caught and dropped, so the caller gets
        /// no sign that the id was not stored.
        /// </summary>
        public void SetTrunkingWACNId(int id)
        {
            try
            {
                myDBRow.TrunkingWACNId = id;
                myDBRow.EndEdit();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// On failure the exception and its base exception's stack trace are written to the console
        /// and the method returns normally, without telling the caller.
        /// </summary>
        public void SetTrunkingSystemId(int id)
        {
            try
            {
                myDBRow.TrunkingHomeSystemId = id;
                myDBRow.EndEdit();
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e);
                System.Console.WriteLine(e.GetBaseException().StackTrace.ToString());
                return;
            }
        }

        /// <summary>
        /// Stored as text. Reads true only when the column equals the display string of
        /// EmergencyType.on under an ordinal, case-insensitive comparison, so differently cased
        /// forms also read as enabled and any other text reads as disabled.
        /// </summary>
        public bool conventionalEmergencyEnabled
        {
            get
            {
                return myDBRow.ConventionalEmergencyMode.Equals(EmergencyType.on.toDisplayString(), StringComparison.OrdinalIgnoreCase);
            }
            set
            {
                // Compares against the current reading so the row is written, and EndEdit called,
                // only when the state actually flips. Example: the column holds "ON" and value is
                // true, so currentValue is already true, nothing is written and the stored casing
                // stays as it was.
                bool currentValue = conventionalEmergencyEnabled;
                if (value && !currentValue)
                {
                    myDBRow.ConventionalEmergencyMode = EmergencyType.on.toDisplayString();
                    myDBRow.EndEdit();
                }
                else if (!value && currentValue)
                {
                    myDBRow.ConventionalEmergencyMode = EmergencyType.off.toDisplayString();
                    myDBRow.EndEdit();
                }
            }
        }

        public int conventionalPoliteRetryCounter
        {
            get
            {
                // The column is text; int.Parse throws FormatException when it holds non-numeric
                // text, and it returns any integer, even one outside the range Validate enforces.
                return int.Parse(myDBRow.ConventionalPoliteRetryCounter);
            }
            set
            {
                // Change detection compares text: a stored "07" differs from the new "7", so
                // setting 7 rewrites the column as "7" even though the numbers are equal.
                string newValue = value.ToString();
                if (myDBRow.ConventionalPoliteRetryCounter != newValue)
                {
                    myDBRow.ConventionalPoliteRetryCounter = newValue;
                    myDBRow.EndEdit();
                }
            }
        }

        public int conventionalImpoliteRetryCounter
        {
            get
            {
                // Same text-to-int parse as the polite counter; Validate's range for this counter
                // is 0 to 5.
                return int.Parse(myDBRow.ConventionalImpoliteRetryCounter);
            }
            set
            {
                string newValue = value.ToString();
                if (myDBRow.ConventionalImpoliteRetryCounter != newValue)
                {
                    myDBRow.ConventionalImpoliteRetryCounter = newValue;
                    myDBRow.EndEdit();
                }
            }
        }

        /// <summary>
        /// Internal readers that return the raw stored ids with no range check.
        /// </summary>
        internal int GetRFSSId()
        {
            return myDBRow.TrunkingRFSSId;
        }
        internal int GetTrunkingSystemId()
        {
            return myDBRow.TrunkingHomeSystemId;
        }

        public int GetGpsDestUnitId()
        {
            return myDBRow.GpsDestinationUnitId;
        }
        public int GetGpsChannelId()
        {
            return myDBRow.GpsChannelId;
        }

        /// <summary>
        /// Roaming flags map one-to-one onto boolean columns.
        /// </summary>
        public bool IsInterWacnEnabled()
        {
            return myDBRow.bTrunkingInterWACNRoaming;
        }
        public void SetInterWACNState(bool state)
        {
            myDBRow.bTrunkingInterWACNRoaming = state;
        }
        public bool IsIntraWacnEnabled()
        {
            return myDBRow.bTrunkingIntraWACNRoaming;

        }
        public void SetIntraWACNState(bool state)
        {
            myDBRow.bTrunkingIntraWACNRoaming = state;
        }

        public bool IsInterRFSSEnabled()
        {
            return myDBRow.bTrunkingInterRFSSRoaming;
        }
        /// <summary>
        /// Writes the inter-RFSS roaming flag and then closes the edit on the row with EndEdit.
        /// </summary>
        public void SetInterRFSSState(bool state)
        {
            myDBRow.bTrunkingInterRFSSRoaming = state;
            myDBRow.EndEdit();
        }

        /// <summary>
        /// As with the other capability setters wrapped in try, any exception is swallowed, and the
        /// flag may stay unchanged with nothing reported.
        /// </summary>
        public void SetTrunkingCapable(bool p)
        {
            try
            {
                myDBRow.bTrunkingCapable = p;
                myDBRow.EndEdit();
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Has no try block, so exceptions from the write or from EndEdit reach the caller, unlike
        /// SetTrunkingCapable.
        /// </summary>
        internal void SetConventionalCapable(bool p)
        {
            myDBRow.bConventionalCapable = p;
            myDBRow.EndEdit();
        }

        public void SetOTARCapable(bool p)
        {
            try
            {
                myDBRow.bOTARCapable = p;
                myDBRow.EndEdit();
            }
            catch (Exception) { }
        }

        public void SetMDCCapable(bool p)
        {
            try
            {
                myDBRow.bMDCCapable = p;
                myDBRow.EndEdit();
            }
            catch (Exception) { }
        }

        public void SetGpsCapable(bool p)
        {
            try
            {
                myDBRow.bGpsCapable = p;
                myDBRow.EndEdit();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// No range check is made; the GPS destination unit id and channel id are stored as given.
        /// </summary>
        public void SetGpsDestUnitId(int p)
        {
            myDBRow.GpsDestinationUnitId = p;
            myDBRow.EndEdit();
        }

        public void SetGpsChannelId(int p)
        {
            myDBRow.GpsChannelId = p;
            myDBRow.EndEdit();
        }

        /// <summary>
        /// Writes and calls EndEdit only when the value changes. No range check happens here;
        /// Validate applies the conventional unit id range, whose bounds
        /// GetConventionalUnitIdToolTip shows.
        /// </summary>
        public int conventionalUnitId
        {
            get
            {
                return myDBRow.ConventionalUnitId;
            }
            set
            {
                if (myDBRow.ConventionalUnitId != value)
                {
                    myDBRow.ConventionalUnitId = value;
                    myDBRow.EndEdit();
                }
            }
        }

        /// <summary>
        /// Same change-only write as conventionalUnitId; Validate checks the value against
        /// trunkingUnitIdRange.
        /// </summary>
        public int trunkingUnitId
        {
            get
            {
                return myDBRow.TrunkingUnitId;
            }
            set
            {
                if (myDBRow.TrunkingUnitId != value)
                {
                    myDBRow.TrunkingUnitId = value;
                    myDBRow.EndEdit();
                }
            }
        }

        /// <summary>
        /// Written only when the value differs from the stored one; no range check is made here.
        /// </summary>
        public int otarRadioRsi
        {
            get
            {
                return myDBRow.OtarRadioRsi;
            }
            set
            {
                if (myDBRow.OtarRadioRsi != value)
                {
                    myDBRow.OtarRadioRsi = value;
                    myDBRow.EndEdit();
                }
            }
        }

        /// <summary>
        /// Any exception while reading the profile id becomes -1, so callers get -1 rather than an
        /// exception when the id cannot be read.
        /// </summary>
        public int GetOtarProfileId()
        {
            try
            {
                return myDBRow.OTARProfileId;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Stores the OTAR profile id as given and closes the edit.
        /// </summary>
        public void SetOtarProfileId(int id)
        {
            myDBRow.OTARProfileId = id;
            myDBRow.EndEdit();
        }

        /// <summary>
        /// Writes DataProfileId, the same column that SetTrunkDataProfileId writes and
        /// GetTrunkDataProfileId reads.
        /// </summary>
        public void SetDataProfileId(int id)
        {
            myDBRow.DataProfileId = id;
            myDBRow.EndEdit();
        }

        /// <summary>
        /// Reads DataProfileId and returns -1 in place of any exception raised by the read.
        /// </summary>
        public int GetTrunkDataProfileId()
        {
            try
            {
                return myDBRow.DataProfileId;
            }
            catch
            {
                return -1;
            }
        }

        public void SetTrunkDataProfileId(int id)
        {
            myDBRow.DataProfileId = id;
            myDBRow.EndEdit();
        }

        /// <summary>
        /// Stores the RFSS id as given; Validate checks it against trunkingRfssIdRange whatever the
        /// trunking capability.
        /// </summary>
        internal void SetTrunkingRFSSId(int id)
        {
            myDBRow.TrunkingRFSSId = id;
            myDBRow.EndEdit();
        }

        /// <summary>
        /// Builds the text from the bound constants; with the current values it ends "Valid range
        /// is 1 to 9999999".
        /// </summary>
        public static String GetConventionalUnitIdToolTip()
        {
            return "Please enter the Conventional Unit Id in Decimal.  Valid range is "
                + ltyNetwork.MIN_CONVENTIONAL_UNIT_ID + " to " + ltyNetwork.MAX_CONVENTIONAL_UNIT_ID;
        }

        /// <summary>
        /// Same pattern for trunking, built from MIN_TRUNKING_UNIT_ID and MAX_TRUNKING_UNIT_ID.
        /// </summary>
        public static String GetTrunkingUnitIdToolTip()
        {
            return "Please enter the Trunking Unit Id in Decimal.  Valid range is "
                + ltyNetwork.MIN_TRUNKING_UNIT_ID + " to " + ltyNetwork.MAX_TRUNKING_UNIT_ID;
        }
        #endregion

        #region conventional

        /// <summary>
        /// The MDC unit id is written only when it changes; no range check is made here.
        /// </summary>
        public int mdcUnitId
        {
            get
            {
                return myDBRow.ConventionalMDCUnitId;
            }
            set
            {
                if (myDBRow.ConventionalMDCUnitId != value)
                {
                    myDBRow.ConventionalMDCUnitId = value;
                    myDBRow.EndEdit();
                }
            }
        }

        /// <summary>
        /// No check here; Validate requires the pre time to pass mdcSystemPreTimeRange, which is
        /// built from 0, 6350 and a step of 50 milliseconds.
        /// </summary>
        public void SetMDCPreTime(int p)
        {
            myDBRow.ConventionalMDCPreTime = p;
            myDBRow.EndEdit();
        }

        public void SetMDCShortSideTone(bool p)
        {
            myDBRow.bConventionalMDCShortSideTone = p;
            myDBRow.EndEdit();
        }
        public bool IsMDCShortSideToneEnabled()
        {
            return myDBRow.bConventionalMDCShortSideTone;
        }

        public void SetMDCLongSideTone(bool p)
        {
            myDBRow.bConventionalMDCLongSideTone = p;
            myDBRow.EndEdit();
        }
        public bool IsMDCLongSideToneEnabled()
        {
            return myDBRow.bConventionalMDCLongSideTone;
        }

        /// <summary>
        /// Maps the stored display text to the enum with a case-sensitive switch, so "pre-id", or
        /// any text other than the three exact display names, throws. GetMDCLocationAsString
        /// returns the raw text without this check.
        /// </summary>
        public E_NetworkMDCLocation GetMDCLocation()
        {
            switch (myDBRow.ConventionalMDCLocation)
            {
                case "Pre-ID":
                    return E_NetworkMDCLocation.PreID;
                case "Post-ID":
                    return E_NetworkMDCLocation.PostID;
                case "Both":
                    return E_NetworkMDCLocation.Both;
                default:
                    throw new Exception("Unknown NetworkMDCLOcation");
            }
        }

        /// <summary>
        /// Stores the string as given; Validate later checks it with isMdcLocationValid.
        /// </summary>
        public void SetMDCLocation(string p)
        {
            myDBRow.ConventionalMDCLocation = p;
            myDBRow.EndEdit();
        }

        public string GetMDCLocationAsString()
        {
            return myDBRow.ConventionalMDCLocation;
        }

        public void SetMDCInhibitState(bool p)
        {
            myDBRow.bConventionalMDCInhibit = p;
            myDBRow.EndEdit();
        }

        public bool GetMDCInhibitState()
        {
            return myDBRow.bConventionalMDCInhibit;
        }

        public bool IsFullSpectrumScanEnabled()
        {
            return myDBRow.bFullSpectrumScanEnabled;
        }

        /// <summary>
        /// The full-spectrum scan settings are written and then closed with EndEdit; the timeout is
        /// stored without a range check.
        /// </summary>
        public void SetFullSpectrumScanEnabledState(bool state)
        {
            myDBRow.bFullSpectrumScanEnabled = state;
            myDBRow.EndEdit();
        }

        public void SetFullSpectrumScanFrequencyRangeEnabledState(bool state)
        {
            myDBRow.bFullSpectrumScanFrequencyRangeEnabled = state;
            myDBRow.EndEdit();
        }

        public void SetFullSpectrumScanTimeout(int timeOut)
        {
            myDBRow.FullSpectrumScanTimeout = timeOut;
            myDBRow.EndEdit();
        }
        #endregion conventional
        #region Lookup
        /// <summary>
        /// Written only when the value changes. Validate ties this flag to
        /// dynamicRegroupTalkgroupId: when enabled the id must not be -1, and when disabled it must
        /// be -1.
        /// </summary>
        public bool dynamicRegroupEnabled
        {
            get
            {
                return myDBRow.bTrunkingDynamicRegrouping;
            }
            set
            {
                if (myDBRow.bTrunkingDynamicRegrouping != value)
                {
                    myDBRow.bTrunkingDynamicRegrouping = value;
                    myDBRow.EndEdit();
                }
            }
        }

        /// <summary>
        /// -1 means "no talkgroup", both as the value the getter returns when reading the column
        /// throws and as the marker Validate expects when dynamic regrouping is off.
        /// </summary>
        public int dynamicRegroupTalkgroupId
        {
            get
            {
                try
                {
                    return myDBRow.DynamicRegroupTalkgroupId;
                }
                catch
                {
                    return -1;
                }
            }
            set
            {
                myDBRow.DynamicRegroupTalkgroupId = value;
                myDBRow.EndEdit();
            }
        }

        /// <summary>
        /// The key-id getters return -1 when the read throws; their setters write unconditionally
        /// and then call EndEdit.
        /// </summary>
        public int dynamicRegroupKeyId
        {
            get
            {
                try
                {
                    return myDBRow.DynamicRegroupKeyId;
                }
                catch
                {
                    return -1;
                }
            }
            set
            {
                myDBRow.DynamicRegroupKeyId = value;
                myDBRow.EndEdit();
            }
        }

        public int groupRegroupKeyId
        {
            get
            {
                try
                {
                    return myDBRow.GroupRegroupKeyId;
                }
                catch
                {
                    return -1;
                }
            }
            set
            {
                myDBRow.GroupRegroupKeyId = value;
                myDBRow.EndEdit();
            }
        }

        /// <summary>
        /// Unlike the other key ids, this setter writes only when the value differs from the stored
        /// one.
        /// </summary>
        public int failsoftKeyId
        {
            get
            {
                try
                {
                    return myDBRow.FailsoftKeyId;
                }
                catch
                {
                    return -1;
                }
            }
            set
            {
                if (myDBRow.FailsoftKeyId != value)
                {
                    myDBRow.FailsoftKeyId = value;
                    myDBRow.EndEdit();
                }
            }
        }

        /// <summary>
        /// The MDC emergency hot-mic and retry values are text columns passed through unchanged.
        /// Validate checks the two retry counters, the polite one against
        /// E_MdcEmergencyPoliteRetryCounter_t and the impolite one for "Off" or 0 to 15.
        /// </summary>
        public String GetMDCEmergencyHotMicDuration()
        {
            return myDBRow.ConventionalMDCHotMicDuration;
        }

        public void SetMDCEmergencyHotMicDuration(String strValue)
        {
            myDBRow.ConventionalMDCHotMicDuration = strValue;
            myDBRow.EndEdit();
        }

        public String GetMDCEmergencyImpoliteRetryCounter()
        {
            return myDBRow.ConventionalMDCImpoliteRetryCounter;
        }

        public void SetMDCEmergencyImPoliteRetryCounter(String strValue)
        {
            myDBRow.ConventionalMDCImpoliteRetryCounter = strValue;
            myDBRow.EndEdit();
        }

        public String GetMDCEmergencyPoliteRetryCounter()
        {
            return myDBRow.ConventionalMDCPoliteRetryCounter;
        }

        public void SetMDCEmergencyPoliteRetryCounter(String strValue)
        {
            myDBRow.ConventionalMDCPoliteRetryCounter = strValue;
            myDBRow.EndEdit();
        }

        public bool IsMDCEmergencySideToneEnabled()
        {
            return myDBRow.bConventionalMDCEmergencySideTone;
        }

        /// <summary>
        /// Emergency side tone and emergency mode are plain boolean columns, each write closed with
        /// EndEdit.
        /// </summary>
        public void SetMDCEmergencySideToneState(bool state)
        {
            myDBRow.bConventionalMDCEmergencySideTone = state;
            myDBRow.EndEdit();
        }

        public bool IsMDCEmergencyModeEnabled()
        {
            return myDBRow.bConventionalMDCEmergencyMode;
        }

        public void SetMDCEmergencyModeState(bool state)
        {
            myDBRow.bConventionalMDCEmergencyMode = state;
            myDBRow.EndEdit();
        }


        #endregion Lookup

        /// <summary>
        /// Checks each column on its own and records every failure with SetColumnError instead of
        /// stopping at the first, so one call can mark many columns. Nothing here clears earlier
        /// errors, so HasErrors in the final return also counts any error already on the row.
        /// </summary>
        public override bool Validate(E_ValidationMode_t validationMode)
        {
            // The cast supplies the typed column objects that SetColumnError needs; it requires
            // the row to belong to a TableNetworkDataTable.
            var tableNetworkDataTable = (RadioDBCEDataSet.TableNetworkDataTable)myDBRow.Table;

            String sError;

            // The name must pass isNameValid; the message it produces through ltyStringUtils
            // becomes the Tag column's error.
            if (!isNameValid(myDBRow.Tag, out sError))
            {
                myDBRow.SetColumnError(tableNetworkDataTable.TagColumn, sError);
            }

            // Data registration and emergency mode are text columns that must parse as their enums
            // through ltyEnumHelper; each error message lists the display names.
            if (!isDataRegistrationTypeValid(myDBRow.CAIDataRegistration))
            {
                myDBRow.SetColumnError(tableNetworkDataTable.CAIDataRegistrationColumn,
                    "Invalid CAI Data Registration Type. Must be one of: " + ltyConversion.aggregate(", ", ltyEnumHelper.getDisplayNames<E_DataRegistration_t>()));
            }

            if (!isEmergencyTypeValid(myDBRow.ConventionalEmergencyMode))
            {
                myDBRow.SetColumnError(tableNetworkDataTable.ConventionalEmergencyModeColumn,
                    "Invalid Emergency Mode. Must be one of: " + ltyConversion.aggregate(", ", ltyEnumHelper.getDisplayNames<EmergencyType>()));
            }

            int PoliteRetryCounter;
            // Fails for non-numeric text and for numbers outside the polite range. Example: "0"
            // parses but is below the minimum of 1. For "x", TryParse fails and the || skips the
            // range test, so the second int.Parse never sees bad text.
            if (!int.TryParse(myDBRow.ConventionalPoliteRetryCounter, out PoliteRetryCounter)
                || !isConventionalEmergencyPoliteRetryCounterValid(int.Parse(myDBRow.ConventionalPoliteRetryCounter)))
            {
                myDBRow.SetColumnError(tableNetworkDataTable.ConventionalPoliteRetryCounterColumn,
                    "Invalid Polite Retry Counter. Must be within: " + conventionalEmergencyPoliteRetryCounterRange.ToString());
            }
            int ImpoliteRetryCounter;
            // Same pattern with the 0 to 5 range: "3" passes, while "6" and "x" fail.
            if (!int.TryParse(myDBRow.ConventionalImpoliteRetryCounter, out ImpoliteRetryCounter)
                || !isConventionalEmergencyImpoliteRetryCounterValid(ImpoliteRetryCounter))
            {
                myDBRow.SetColumnError(tableNetworkDataTable.ConventionalImpoliteRetryCounterColumn,
                    "Invalid Impolite Retry Counter. Must be within: " + conventionalEmergencyImpoliteRetryCounterRange.ToString());
            }
            // Exact, case-sensitive match against hotMicDurationValues, so "off" fails here even
            // though coerceHotMicDuration would turn it into "Off".
            if (!isHotMicDurationValid(myDBRow.ConventionalHotMicDuration))
            {
                myDBRow.SetColumnError(tableNetworkDataTable.ConventionalHotMicDurationColumn,
                    "Invalid Hot Mic Duration. Must be one of: " + ltyConversion.aggregate(", ", hotMicDurationValues));
            }
            // isSilentAlarmTypeValid returns true for every input, so this branch never sets an
            // error.
            if (!isSilentAlarmTypeValid(myDBRow.ConventionalSilentAlarm))
            {
                myDBRow.SetColumnError(tableNetworkDataTable.ConventionalSilentAlarmColumn,
                    "Invalid Silent Alarm. Must be one of: " + ltyConversion.aggregate(", ", ltyEnumHelper.getDisplayNames<E_OnOff_t>()));
            }
            if (!isUnmuteOptionTypeValid(myDBRow.ConventionalSilentAlarm))
            {
                myDBRow.SetColumnError(tableNetworkDataTable.ConventionalUnmuteOptionColumn,
                    "Invalid Unmute Option. Must be one of: " + ltyConversion.aggregate(", ", ltyEnumHelper.getDisplayNames<E_OnOff_t>()));
            }

            // Integer columns are checked straight against their ranges; for example, a
            // conventional unit id of 0 fails because the range starts at 1.
            if (!isConventionalUnitIdValid(myDBRow.ConventionalUnitId))
            {
                myDBRow.SetColumnError(tableNetworkDataTable.ConventionalUnitIdColumn,
                    "Invalid Conventional Unit Id. Must be within: " + conventionalUnitIdRange.ToString());
            }

            if (!isTrunkingUnitIdValid(myDBRow.TrunkingUnitId))
            {
                myDBRow.SetColumnError(tableNetworkDataTable.TrunkingUnitIdColumn,
                    "Invalid Trunking Unit Id. Must be within: " + trunkingUnitIdRange.ToString());
            }

            // Fade duration, RFSS response time, radio holdoff time and adjacent RSSI period are
            // each checked against their own range built from the private MIN and MAX constants.
            if (!isTrunkingFadeDurationValid(myDBRow.TrunkingFadeDuration))
            {
                myDBRow.SetColumnError(tableNetworkDataTable.TrunkingFadeDurationColumn,
                    "Invalid Trunking Fade Duration. Must be within: " + trunkingFadeDurationRange.ToString());
            }

            if (!isTrunkingRfssResponseTimeValid(myDBRow.TrunkingRfssResponseTime))
            {
                myDBRow.SetColumnError(tableNetworkDataTable.TrunkingRfssResponseTimeColumn,
                    "Invalid Trunking RFSS Response Time. Must be within: " + trunkingRfssResponseTimeRange.ToString());
            }

            if (!isTrunkingRadioHoldoffTimeValid(myDBRow.TrunkingRadioHoldoffTime))
            {
                myDBRow.SetColumnError(tableNetworkDataTable.TrunkingRadioHoldoffTimeColumn,
                    "Invalid Trunking Radio Holdoff Time. Must be within: " + trunkingRadioHoldoffTimeRange.ToString());
            }

            if (!isTrunkingAdjacentRssiPeriodValid(myDBRow.TrunkingAdjacentRssiPeriod))
            {
                myDBRow.SetColumnError(tableNetworkDataTable.TrunkingAdjacentRssiPeriodColumn,
                    "Invalid Trunking Adjacent RSSI Period. Must be within: " + trunkingAdjacentRssiPeriodRange.ToString());
            }

            DataColumn dataColumn;

            // The six RSSI threshold columns share one range, trunkingRssiThresholdRange with
            // bounds 0 and 255, so they are checked in a loop.
            DataColumn[] dataColumns =
            {
                                tableNetworkDataTable.TrunkingRssiExcellentThresholdColumn,
                                tableNetworkDataTable.TrunkingRssiGreatThresholdColumn,
                                tableNetworkDataTable.TrunkingRssiVeryGoodThresholdColumn,
                                tableNetworkDataTable.TrunkingRssiGoodThresholdColumn,
                                tableNetworkDataTable.TrunkingRssiFairThresholdColumn,
                                tableNetworkDataTable.TrunkingRssiAcceptableThresholdColumn
                        };

            for (int i = 0; i < dataColumns.Length; ++i)
            {
                dataColumn = dataColumns[i];
                // The unboxing cast requires the column to hold a boxed int; DBNull or any other
                // type makes it throw InvalidCastException out of Validate.
                if (!isTrunkingRssiThresholdValid((int)myDBRow[dataColumn]))
                {
                    myDBRow.SetColumnError(dataColumn,
                        "Invalid Trunking RSSI Threshold Value. Must be within: " + trunkingRssiThresholdRange.ToString());
                }
            }

            // A trunking-capable network needs a WACN id in range. A network without trunking may
            // keep 0 or -1 as unset, and only other values are range checked. Example: trunking
            // off with WACN 0 passes, while trunking on with WACN 0 fails because the minimum is
            // 1.
            if (myDBRow.bTrunkingCapable)
            {
                if (!isTrunkingWacnIdValid(myDBRow.TrunkingWACNId))
                {
                    myDBRow.SetColumnError(tableNetworkDataTable.TrunkingWACNIdColumn,
                        "Invalid Trunking WACN Id. Must be within: " + trunkingWacnIdRange.ToString());
                }
            }
            else
            {/* Should not have Trunking suround if we are not capable of Trunking */
                if (myDBRow.TrunkingWACNId != 0 &&
                    myDBRow.TrunkingWACNId != -1 &&
                    !isTrunkingWacnIdValid(myDBRow.TrunkingWACNId))
                {
                    myDBRow.SetColumnError(tableNetworkDataTable.TrunkingWACNIdColumn,
                        "Invalid Trunking WACN Id. Must be within: " + trunkingWacnIdRange.ToString());
                }
            }
            // A network with neither capability is an error, recorded on both flag columns with
            // the same message.
            if (!myDBRow.bConventionalCapable && !myDBRow.bTrunkingCapable)
            {
                sError = "A network must be capable of Conventional, Trunking, or both";

                myDBRow.SetColumnError(tableNetworkDataTable.bConventionalCapableColumn, sError);
                myDBRow.SetColumnError(tableNetworkDataTable.bTrunkingCapableColumn, sError);
            }

            // The RFSS id is checked against its range whatever the trunking capability, unlike
            // the WACN id and the home system id.
            if (!isTrunkingRfssIdValid(myDBRow.TrunkingRFSSId))
            {
                myDBRow.SetColumnError(tableNetworkDataTable.TrunkingRFSSIdColumn,
                    "Invalid Trunking RFSS Id. Must be within: " + trunkingRfssIdRange.ToString());
            }
            // Same rule as the WACN id: the home system id must be in range when trunking capable,
            // and otherwise may be 0, -1 or an in-range value.
            if (myDBRow.bTrunkingCapable)
            {
                if (!isTrunkingHomeSystemIdValid(myDBRow.TrunkingHomeSystemId))
                {
                    myDBRow.SetColumnError(tableNetworkDataTable.TrunkingHomeSystemIdColumn,
                        "Invalid Trunking Home System Id. Must be within: " + trunkingHomeSystemIdRange.ToString());
                }
            }
            else
            {/* Should not have Trunking suround if we are not capable of Trunking */
                if (myDBRow.TrunkingHomeSystemId != 0 &&
                    myDBRow.TrunkingHomeSystemId != -1 &&
                    !isTrunkingHomeSystemIdValid(myDBRow.TrunkingHomeSystemId))
                {
                    myDBRow.SetColumnError(tableNetworkDataTable.TrunkingHomeSystemIdColumn,
                        "Invalid Trunking Home System Id. Must be within: " + trunkingHomeSystemIdRange.ToString());
                }
            }
            // The modulation text must parse as E_TrunkingSystemModulation_t through
            // ltyEnumHelper.
            if (!isTrunkingSystemModulationTypeValid(myDBRow.TrunkingSystemModulationType))
            {
                myDBRow.SetColumnError(tableNetworkDataTable.TrunkingSystemModulationTypeColumn,
                    "Invalid Trunking System Modulation Type. Must be one of: "
                    + ltyConversion.aggregate(", ", ltyEnumHelper.getDisplayNames<E_TrunkingSystemModulation_t>()));
            }
            // TxTimeOutTimer is text: either "Off" or a number accepted by txTimeoutTimerRange.
            if (!isTxTimeoutTimerValid(myDBRow.TxTimeOutTimer))
            {
                myDBRow.SetColumnError(tableNetworkDataTable.TxTimeOutTimerColumn,
                    "Invalid Tx Timeout Timer. Must be within: Off," + txTimeoutTimerRange.ToString());
            }
            // The condition holds when the flag and the talkgroup disagree: the flag is true with
            // talkgroup -1, or the flag is false with any talkgroup other than -1. Example: flag
            // false and talkgroup 12 make both sides false, so the condition holds and the column
            // is marked.
            if (myDBRow.bTrunkingDynamicRegrouping == (myDBRow.DynamicRegroupTalkgroupId == -1))
            {
                if (myDBRow.bTrunkingDynamicRegrouping)
                {
                    myDBRow.SetColumnError(tableNetworkDataTable.bTrunkingDynamicRegroupingColumn,
                        "Dynamic Personality and Talkgroup must be defined when True");
                }
                else
                {
                    myDBRow.SetColumnError(tableNetworkDataTable.bTrunkingDynamicRegroupingColumn,
                        "Dynamic Personality and Talkgroup must not be defined when False");
                }
                myDBRow.SetColumnError(tableNetworkDataTable.bTrunkingDynamicRegroupingColumn,
                    "Invalid " + tableNetworkDataTable.bTrunkingDynamicRegroupingColumn.Caption + " value of "
                    + myDBRow.bTrunkingDynamicRegrouping + " for a "
                    + tableNetworkDataTable.DynamicRegroupTalkgroupIdColumn.Caption + " value of "
                    + myDBRow.DynamicRegroupTalkgroupId);

            }
            // The location must parse as E_NetworkMDCLocation through ltyEnumHelper, the same
            // display texts GetMDCLocation switches on.
            if (!isMdcLocationValid(myDBRow.ConventionalMDCLocation))
            {
                myDBRow.SetColumnError(tableNetworkDataTable.ConventionalMDCLocationColumn,
                    "Invalid MDC Location. Must be one of: " + ltyConversion.aggregate(", ", ltyEnumHelper.getDisplayNames<E_NetworkMDCLocation>()));
            }
            // The pre time is checked by mdcSystemPreTimeRange, built from the MDC_SYSTEM_PRE_TIME
            // MIN, MAX and STEP constants.
            if (!isMdcSystemPreTimeValid(myDBRow.ConventionalMDCPreTime))
            {
                myDBRow.SetColumnError(tableNetworkDataTable.ConventionalMDCPreTimeColumn,
                    "Invalid MDC Pre Time. Must be one of: " + mdcSystemPreTimeRange.ToString());
            }
            // The polite counter is text and must be accepted by ltyEnumHelper.parse for
            // E_MdcEmergencyPoliteRetryCounter_t; the error message lists that enum's display
            // names.
            if (!isMdcEmergencyPoliteRetryCounterValid(myDBRow.ConventionalMDCPoliteRetryCounter))
            {
                myDBRow.SetColumnError(tableNetworkDataTable.ConventionalMDCPoliteRetryCounterColumn,
                    "Invalid MDC Polite Retry Counter. Must be one of: " + ltyConversion.aggregate(", ", ltyEnumHelper.getDisplayNames<E_MdcEmergencyPoliteRetryCounter_t>()));
            }
            // The impolite counter accepts exactly "Off" or an integer in its range: "16" and
            // "off" both fail.
            if (!isMdcEmergencyImpoliteRetryCounterValid(myDBRow.ConventionalMDCImpoliteRetryCounter))
            {
                myDBRow.SetColumnError(tableNetworkDataTable.ConventionalMDCImpoliteRetryCounterColumn,
                    "Invalid MDC Impolite Retry Counter Must be one of: " + mdcEmergencyImpoliteRetryCounterRange.ToString());
            }

            // The failsoft inactivity timer must lie in failsoftInactivityTimerRange, built from
            // the bounds 5 and 255.
            if (!isFailsoftInactivityTimerValid(myDBRow.FailsoftInactivityTimer))
            {
                myDBRow.SetColumnError(tableNetworkDataTable.FailsoftInactivityTimerColumn,
                    "Invalid Failsoft Inactivity Timer. Must be within: " + failsoftInactivityTimerRange.ToString());
            }

            // Returns true only when the row carries no column or row error.
            return !myDBRow.HasErrors;
        }

        #region static

        #region Enumerated Types


        /// <summary>
        /// Choices for the CAI data registration column, stored as display text and checked by
        /// isDataRegistrationTypeValid.
        /// </summary>
        public enum E_DataRegistration_t
        {
            [DisplayName("Off")]
            [Default]
            off = 0,
            [DisplayName("Motorola", alternativeNames = new string[] { "moto" })]
            motorola = 1,
            [DisplayName("Standard")]
            standard = 2
        }

        /// <summary>
        /// Filled by ltyEnumHelper.getDefaultValue at type initialization; in this enum the off
        /// member carries the [Default] attribute.
        /// </summary>
        public static readonly E_DataRegistration_t defaultDataRegistrationType = ltyEnumHelper.getDefaultValue<E_DataRegistration_t>();

        /// <summary>
        /// Its display strings are what conventionalEmergencyEnabled writes to and compares against
        /// in the ConventionalEmergencyMode column.
        /// </summary>
        public enum EmergencyType
        {
            [DisplayName("Off")]
            [Default]
            off = 0,
            [DisplayName("On")]
            on = 1
        }

        public static readonly EmergencyType defaultEmergencyType = ltyEnumHelper.getDefaultValue<EmergencyType>();

        /// <summary>
        /// Six grades listed from acceptable up to excellent, matching by name the members of
        /// AdjacentRssiThresholdDefaults and the six threshold columns that Validate checks.
        /// </summary>
        public enum AdjacentRssiThreshold
        {
            [DisplayName("Acceptable")]
            acceptable,
            [DisplayName("Fair")]
            fair,
            [DisplayName("Good")]
            good,
            [DisplayName("Very Good")]
            veryGood,
            [DisplayName("Great")]
            great,
            [DisplayName("Excellent")]
            excellent
        }


        /// <summary>
        /// The defaults rise from acceptable to excellent, and every one lies between 0 and 255,
        /// the bounds of trunkingRssiThresholdRange.
        /// </summary>
        public enum AdjacentRssiThresholdDefaults // Hex 2A
        {
            acceptable = 0x2A,
            fair = 0x55,
            good = 0x80,
            veryGood = 0xAA,
            great = 0xD5,
            excellent = 0xFF
        }



        #endregion

        #region Bounds on values

        /// <summary>
        /// Ranges for the conventional emergency retry counters, bounded 1 to 15 for polite and 0
        /// to 5 for impolite. The bounds are const, so initialization does not depend on where the
        /// constants are declared.
        /// </summary>
        public static readonly ltyRange<int> conventionalEmergencyPoliteRetryCounterRange = new ltyRange<int>(CONVENTIONAL_EMERGENCY_POLITE_RETRY_COUNTER_MIN, CONVENTIONAL_EMERGENCY_POLITE_RETRY_COUNTER_MAX);  /* Decimal */
        public static readonly ltyRange<int> conventionalEmergencyImpoliteRetryCounterRange = new ltyRange<int>(CONVENTIONAL_EMERGENCY_IMPOLITE_RETRY_COUNTER_MIN, CONVENTIONAL_EMERGENCY_IMPOLITE_RETRY_COUNTER_MAX);    /* Decimal */

        /// <summary>
        /// The exact spellings accepted by isHotMicDurationValid, returned by coerceHotMicDuration,
        /// and listed in Validate's error message.
        /// </summary>
        public static String[] hotMicDurationValues = { "Off", "5", "10", "15" };

        /// <summary>
        /// The character class allows letters, digits, space and the characters # / + * - _ . and
        /// the quantifier is built from the name-length constants as {1,32};
        /// ltyStringUtils.isNameValid decides how the pattern is applied.
        /// </summary>
        private static readonly Regex regex = new Regex(
                "[a-zA-Z0-9#/\\+\\*\\-_\\. ]{" + MIN_NETWORK_NAME_LENGTH + "," + MAX_NETWORK_NAME_LENGTH + "}");

        // UnitIDs
        // 0 - 167777215 originally now Decimal value up to 9999999
        public static readonly ltyRange<int> conventionalUnitIdRange =
            new ltyRange<int>(MIN_CONVENTIONAL_UNIT_ID, MAX_CONVENTIONAL_UNIT_ID);  /* Decimal */
        /// <summary>
        /// The trunking unit id shares the conventional unit id's bounds.
        /// </summary>
        public static readonly ltyRange<int> trunkingUnitIdRange =
            new ltyRange<int>(MIN_TRUNKING_UNIT_ID, MAX_TRUNKING_UNIT_ID);        /* Decimal */
        /// <summary>
        /// WACN, RFSS and home system ids are held as int here, while their string overloads of the
        /// validators parse the text as hexadecimal.
        /// </summary>
        public static readonly ltyRange<int> trunkingWacnIdRange =
            new ltyRange<int>(WACN_ID_MIN, WACN_ID_MAX);        /* Hex */
        public static readonly ltyRange<int> trunkingRfssIdRange =
            new ltyRange<int>(RFSS_ID_MIN, RFSS_ID_MAX);        /* Hex */
        public static readonly ltyRange<int> trunkingHomeSystemIdRange =
            new ltyRange<int>(SYSTEM_ID_MIN, SYSTEM_ID_MAX);    /* Hex */

        /// <summary>
        /// Modulation choices checked by isTrunkingSystemModulationTypeValid; c4fm carries
        /// [Default].
        /// </summary>
        public enum E_TrunkingSystemModulation_t
        {
            [DisplayName("Simulcast")]
            simulcast,
            [DisplayName("C4FM")]
            [Default]
            c4fm
        }
        public static readonly E_TrunkingSystemModulation_t defaultTrunkingSystemModulationType =
            ltyEnumHelper.getDefaultValue<E_TrunkingSystemModulation_t>();

        public static readonly ltyRange<int> trunkingFadeDurationRange =
            new ltyRange<int>(FADE_DURATION_MIN, FADE_DURATION_MAX);
        public static readonly ltyRange<int> trunkingRfssResponseTimeRange =
            new ltyRange<int>(RFSS_RESPONSE_TIME_MIN, RFSS_RESPONSE_TIME_MAX);
        public static readonly ltyRange<int> trunkingRadioHoldoffTimeRange =
            new ltyRange<int>(RADIO_HOLDOFF_TIME_MIN, RADIO_HOLDOFF_TIME_MAX);
        public static readonly ltyRange<int> trunkingAdjacentRssiPeriodRange =
            new ltyRange<int>(ADJACENT_RSSI_PERIOD_MIN, ADJACENT_RSSI_PERIOD_MAX);
        public static readonly ltyRange<int> trunkingRssiThresholdRange = new ltyRange<int>(RSSI_THRESHOLD_MIN, RSSI_THRESHOLD_MAX);

        /// <summary>
        /// contains is reached only for text other than "Off" that parses as an integer; the step
        /// of 5 is passed to ltySteppedRange.
        /// </summary>
        public static readonly ltySteppedRange txTimeoutTimerRange = // In seconds -> default is in Off
            new ltySteppedRange(TX_TIMEOUT_TIMER_MIN, TX_TIMEOUT_TIMER_MAX, TX_TIMEOUT_TIMER_STEP);

        /// <summary>
        /// The display texts "Pre-ID", "Post-ID" and "Both" are exactly the strings GetMDCLocation
        /// switches on.
        /// </summary>
        public enum E_NetworkMDCLocation
        {
            [DisplayName("Pre-ID")]
            [Default]
            PreID,
            [DisplayName("Post-ID")]
            PostID,
            [DisplayName("Both")]
            Both
        }

        public static readonly E_NetworkMDCLocation defaultNetworkMDCLocation =
            ltyEnumHelper.getDefaultValue<E_NetworkMDCLocation>();

        /// <summary>
        /// Built from 0 to 6350 ms with a step of 50; the default constant of 500 lies inside those
        /// bounds and is a multiple of 50.
        /// </summary>
        public static readonly ltySteppedRange mdcSystemPreTimeRange = // In milliseconds
            new ltySteppedRange(MDC_SYSTEM_PRE_TIME_MIN, MDC_SYSTEM_PRE_TIME_MAX, MDC_SYSTEM_PRE_TIME_STEP);
        /// <summary>
        /// Integer part of the MDC impolite counter check, bounded 0 to 15.
        /// </summary>
        public static readonly ltyRange<int> mdcEmergencyImpoliteRetryCounterRange =
            new ltyRange<int>(MDC_EMERGENCY_IMPOLITE_RETRY_COUNTER_MIN, MDC_EMERGENCY_IMPOLITE_RETRY_COUNTER_MAX);

        /// <summary>
        /// Same four texts as hotMicDurationValues; isMdcEmergencyHotMicDurationValid checks
        /// against this enum, while isHotMicDurationValid uses the array.
        /// </summary>
        public enum E_MdcEmergencyHotMicDuration_t
        {
            [DisplayName("Off")]
            [Default]
            off,
            [DisplayName("5")]
            five,
            [DisplayName("10")]
            ten,
            [DisplayName("15")]
            fifteen
        }
        public static readonly E_MdcEmergencyHotMicDuration_t mdcEmergencyHotMicDurationDefault =
            ltyEnumHelper.getDefaultValue<E_MdcEmergencyHotMicDuration_t>();

        /// <summary>
        /// Each member's value is one less than its display number, with Infinite at 15 after
        /// fifteen at 14; fifteen carries [Default].
        /// </summary>
        public enum E_MdcEmergencyPoliteRetryCounter_t
        {
            [DisplayName("1")]
            one = 0,
            [DisplayName("2")]
            two = 1,
            [DisplayName("3")]
            three = 2,
            [DisplayName("4")]
            four = 3,
            [DisplayName("5")]
            five = 4,
            [DisplayName("6")]
            six = 5,
            [DisplayName("7")]
            seven = 6,
            [DisplayName("8")]
            eight = 7,
            [DisplayName("9")]
            nine = 8,
            [DisplayName("10")]
            ten = 9,
            [DisplayName("11")]
            eleven = 10,
            [DisplayName("12")]
            twelve = 11,
            [DisplayName("13")]
            thirteen = 12,
            [DisplayName("14")]
            fourteen = 13,
            [DisplayName("15")]
            [Default]
            fifteen = 14,
            [DisplayName("Infinite")]
            infinite = 15,
        }
        public static readonly E_MdcEmergencyPoliteRetryCounter_t mdcEmergencyPoliteRetryCounterDefault =
            ltyEnumHelper.getDefaultValue<E_MdcEmergencyPoliteRetryCounter_t>();

        public static readonly ltyRange<int> failsoftInactivityTimerRange =
            new ltyRange<int>(FAILSOFT_INACTIVITY_TIMER_MIN, FAILSOFT_INACTIVITY_TIMER_MAX);
        #endregion

        #region validate



        /// <summary>
        /// Valid exactly when ltyEnumHelper.parse finishes without throwing; any exception,
        /// whatever its cause, gives false.
        /// </summary>
        public static bool isDataRegistrationTypeValid(String value)
        {
            try
            {
                ltyEnumHelper.parse<E_DataRegistration_t>(value);
                return true;
            }
            catch
            {
                // Don't care about problem, just want to know whether the value is valid or not.
                // It's somewhat redundant to check with isXXTypeValid(), but do for some 
                // validation madness.
            }

            return false;
        }

        /// <summary>
        /// A case-insensitive lookup that returns the display name as declared, so "STANDARD" gives
        /// "Standard".
        /// </summary>
        public static String coerceDataRegistrationType(String value)
        {
            return ltyEnumHelper.getDisplayNames<E_DataRegistration_t>().Find(x => x.Equals(value, StringComparison.OrdinalIgnoreCase));
        }


        public static bool isEmergencyTypeValid(string value)
        {
            try
            {
                ltyEnumHelper.parse<EmergencyType>(value);
                return true;
            }
            catch
            {
                // Don't care about problem, just want to know whether the value is valid or not.
                // It's somewhat redundant to check with isXXTypeValid(), but do for some 
                // validation madness.
            }

            return false;
        }

        /// <summary>
        /// Same lookup for emergency types, so "on" gives the declared display text of
        /// EmergencyType.on.
        /// </summary>
        public static String coerceEmergencyType(String value)
        {
            return ltyEnumHelper.getDisplayNames<EmergencyType>().Find(x => x.Equals(value, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Helper routine for Polite Retry Counter checks.
        /// </summary>
        /// <param name="value">value to check.</param>
        /// <returns>valid or not.</returns>
        /// 
        public static bool isConventionalEmergencyPoliteRetryCounterValid(int value)
        {
            // Delegates the bounds test to ltyRange.contains: 7 passes and 16 fails.
            return conventionalEmergencyPoliteRetryCounterRange.contains(value);
        }

        /// <summary>
        /// Helper routine for heck emergency Retry Counter checks.
        /// </summary>
        /// <param name="value">value to check.</param>
        /// <returns>valid or not.</returns>
        public static bool isConventionalEmergencyImpoliteRetryCounterValid(int value)
        {
            return conventionalEmergencyImpoliteRetryCounterRange.contains(value);
        }

        /// <summary>
        /// Helper routine for Hot Mic Duration Checks.
        /// </summary>
        /// <param name="value">value to check/</param>
        /// <returns>valid or not.</returns>
        /// 
        public static bool isHotMicDurationValid(string value)
        {
            // Compares with ==, which is ordinal and case-sensitive, so only the exact array
            // spellings pass.
            foreach (String Duration in hotMicDurationValues)
            {
                if (Duration == value)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// First tries a case-insensitive match and returns the array's spelling, then maps "0",
        /// "default" and "none" in any case to "Off", and throws ArgumentException for anything
        /// else. Example: "OFF" gives "Off", "None" gives "Off", and "20" throws with a message
        /// listing the values joined by " or ".
        /// </summary>
        public static String coerceHotMicDuration(String value)
        {
            foreach (String s in hotMicDurationValues)
            {
                if (s.Equals(value, StringComparison.OrdinalIgnoreCase))
                {
                    return s;
                }
            }

            switch (value.ToLower())
            {
                case "0":
                case "default":
                case "none":
                    return "Off";
            }

            throw new ArgumentException("Hot Mic Duration must be one of (" + ltyConversion.aggregate(" or ", hotMicDurationValues) + ")");
        }

        /// <summary>
        /// Helper routine for Hot Mic Silent Alarm.
        /// </summary>
        /// <param name="value">value to check.</param>
        /// <returns>true.</returns>
        /// 
        public static bool isSilentAlarmTypeValid(bool value)
        {
            // Accepts every value.
            return true;
        }

        /// <summary>
        /// Helper routine for Hot Mic Unmute Options.
        /// </summary>
        /// <param name="value">value to check.</param>
        /// <returns>true.</returns>
        /// 
        public static bool isUnmuteOptionTypeValid(bool value)
        {
            return true;
        }

        /// <summary>
        /// The same parse-or-false pattern applied to E_OnOff_t.
        /// </summary>
        public static bool isOnOffTypeValid(string value)
        {
            try
            {
                ltyEnumHelper.parse<E_OnOff_t>(value);

                return true;
            }
            catch
            {
                // Don't care about problem, just want to know whether the value is valid or not.
                // It's somewhat redundant to check with isXXTypeValid(), but do for some 
                // validation madness.
            }

            return false;
        }

        /// <summary>
        /// Delegates to ltyStringUtils with the class regex and the 1 to 32 length bounds; error
        /// receives the message it produces.
        /// </summary>
        public static bool isNameValid(string name, out String error)
        {
            return ltyStringUtils.isNameValid(name, regex, MIN_NETWORK_NAME_LENGTH, MAX_NETWORK_NAME_LENGTH, out error);
        }

        public static bool isConventionalUnitIdValid(int value)
        {
            return conventionalUnitIdRange.contains(value);
        }

        /// <summary>
        /// Decimal parse; bad text makes int.Parse throw FormatException or OverflowException
        /// rather than return false.
        /// </summary>
        public static bool isConventionalUnitIdValid(string value)
        {
            return isConventionalUnitIdValid(int.Parse(value));
        }

        public static bool isTrunkingUnitIdValid(int value)
        {
            return trunkingUnitIdRange.contains(value);
        }

        public static bool isTrunkingUnitIdValid(string value)
        {
            return isTrunkingUnitIdValid(int.Parse(value));
        }

        public static bool isTrunkingWacnIdValid(int value)
        {
            return trunkingWacnIdRange.contains(value);
        }

        /// <summary>
        /// The text is hexadecimal, so "1A" is 26; parse exceptions are not caught.
        /// </summary>
        public static bool isTrunkingWacnIdValid(string value)
        {
            return isTrunkingWacnIdValid(int.Parse(value, NumberStyles.HexNumber));
        }

        public static bool isTrunkingRfssIdValid(int value)
        {
            return trunkingRfssIdRange.contains(value);
        }

        /// <summary>
        /// Hexadecimal too: "1A" gives 26, within the 1 to 254 RFSS range.
        /// </summary>
        public static bool isTrunkingRfssIdValid(string value)
        {
            return isTrunkingRfssIdValid(int.Parse(value, NumberStyles.HexNumber));
        }

        public static bool isTrunkingHomeSystemIdValid(int value)
        {
            return trunkingHomeSystemIdRange.contains(value);
        }

        /// <summary>
        /// Hexadecimal: "FFF" gives 4095, one above the 4094 maximum, so the result is false.
        /// </summary>
        public static bool isTrunkingHomeSystemIdValid(string value)
        {
            return isTrunkingHomeSystemIdValid(int.Parse(value, NumberStyles.HexNumber));
        }

        /// <summary>
        /// The same parse-or-false pattern for the modulation enum.
        /// </summary>
        public static bool isTrunkingSystemModulationTypeValid(string value)
        {
            try
            {
                ltyEnumHelper.parse<E_TrunkingSystemModulation_t>(value);

                return true;
            }
            catch
            {
                // Don't care about problem, just want to know whether the value is valid or not.
                // It's somewhat redundant to check with isXXTypeValid(), but do for some 
                // validation madness.
            }

            return false;
        }

        public static bool isTrunkingFadeDurationValid(int value)
        {
            return trunkingFadeDurationRange.contains(value);
        }

        /// <summary>
        /// A case-insensitive lookup returning the declared spelling, so "c4fm" gives "C4FM".
        /// </summary>
        public static String coerceTrunkingSystemModulationType(String value)
        {
            return ltyEnumHelper.getDisplayNames<E_TrunkingSystemModulation_t>().Find(x => x.Equals(value, StringComparison.OrdinalIgnoreCase));
        }

        public static bool isTrunkingRfssResponseTimeValid(int value)
        {
            return trunkingRfssResponseTimeRange.contains(value);
        }

        public static bool isTrunkingRadioHoldoffTimeValid(int value)
        {
            return trunkingRadioHoldoffTimeRange.contains(value);
        }

        public static bool isTrunkingAdjacentRssiPeriodValid(int value)
        {
            return trunkingAdjacentRssiPeriodRange.contains(value);
        }

        public static bool isTrunkingRssiThresholdValid(int value)
        {
            return trunkingRssiThresholdRange.contains(value);
        }

        /// <summary>
        /// Exactly "Off" counts as disabled; any other text must be a decimal integer that the
        /// stepped range then accepts. Example: "off" fails TryParse and gives false, while "Off"
        /// gives true.
        /// </summary>
        public static bool isTxTimeoutTimerValid(string value)
        {
            if (value == TX_TIMEOUT_TIMER_DEFAULT)
            {
                return true;
            }

            int tmp;
            if (!int.TryParse(value, out tmp))
            {
                return false;
            }

            return txTimeoutTimerRange.contains(tmp);
        }

        public static bool isMdcLocationValid(string value)
        {
            try
            {
                ltyEnumHelper.parse<E_NetworkMDCLocation>(value);

                return true;
            }
            catch
            {
                // Don't care about problem, just want to know whether the value is valid or not.
                // It's somewhat redundant to check with isXXTypeValid(), but do for some 
                // validation madness.
            }

            return false;
        }

        public static bool isMdcSystemPreTimeValid(int value)
        {
            return mdcSystemPreTimeRange.contains(value);
        }

        /// <summary>
        /// Exactly "Off" is accepted; otherwise the text must parse as an integer within 0 to 15.
        /// Non-numeric text returns false without throwing, because TryParse is used.
        /// </summary>
        public static bool isMdcEmergencyImpoliteRetryCounterValid(string value)
        {
            if (value == "Off")
            {
                return true;
            }

            int tmp;
            if (!int.TryParse(value, out tmp))
            {
                return false;
            }

            return isMdcEmergencyImpoliteRetryCounterValid(tmp);
        }

        public static bool isMdcEmergencyImpoliteRetryCounterValid(int value)
        {
            return mdcEmergencyImpoliteRetryCounterRange.contains(value);
        }

        /// <summary>
        /// The same parse-or-false pattern, run over the text stored in the MDC polite counter
        /// column.
        /// </summary>
        public static bool isMdcEmergencyPoliteRetryCounterValid(string value)
        {
            try
            {
                ltyEnumHelper.parse<E_MdcEmergencyPoliteRetryCounter_t>(value);

                return true;
            }
            catch
            {
                // Don't care about problem, just want to know whether the value is valid or not.
                // It's somewhat redundant to check with isXXTypeValid(), but do for some 
                // validation madness.
            }

            return false;
        }

        /// <summary>
        /// Checks against E_MdcEmergencyHotMicDuration_t through ltyEnumHelper rather than against
        /// the hotMicDurationValues array.
        /// </summary>
        public static bool isMdcEmergencyHotMicDurationValid(string value)
        {
            try
            {
                ltyEnumHelper.parse<E_MdcEmergencyHotMicDuration_t>(value);

                return true;
            }
            catch
            {
                // Don't care about problem, just want to know whether the value is valid or not.
                // It's somewhat redundant to check with isXXTypeValid(), but do for some 
                // validation madness.
            }

            return false;
        }

        public static bool isFailsoftInactivityTimerValid(int value)
        {
            return failsoftInactivityTimerRange.contains(value);
        }

        #endregion validate

        #endregion static

        /// <summary>
        /// Lets the base class take the row first, then recasts it so myDBRow follows DataRow; the
        /// row must be a TableNetworkRow or the cast throws.
        /// </summary>
        public override void setRow(DataRow row)
        {
            base.setRow(row);

            myDBRow = (RadioDBCEDataSet.TableNetworkRow)row;
        }

        public enum E_NetworkCapabilityFlags
        {
            All,
            Conventional,
            Trunking,
            OTAR,
            Phone,
            Data,
            MDC
        }

        /// <summary>
        /// Capability defaults: conventional on, trunking, OTAR and inter-RFSS roaming off, which
        /// together satisfy Validate's rule that at least one of conventional or trunking is set.
        /// </summary>
        public const bool NETWORK_CONVENTIONAL_DEFAULT = true;
        public const bool NETWORK_TRUNKING_DEFAULT = false;
        public const bool NETWORK_OTAR_DEFAULT = false;
        public const bool NETWORK_ROAMING_INTER_RFSS_DEFAULT = false;


        /// <summary>
        /// Unit id bounds feed both the static ranges and the tooltip texts.
        /// </summary>
        public const int MIN_CONVENTIONAL_UNIT_ID = 1;
        public const int MAX_CONVENTIONAL_UNIT_ID = 9999999;
        public const int MIN_TRUNKING_UNIT_ID = 1;
        public const int MAX_TRUNKING_UNIT_ID = 9999999;
        public const int DEFAULT_SYSTEM_ID = 1;
        public const int DEFAULT_CONVENTIONAL_UNIT_ID = 1;
        public const int DEFAULT_TRUNKING_UNIT_ID = 1;
        public const int DEFAULT_MDC_ID = 1;
        /// <summary>
        /// The MDC unit id and OTAR RSI bounds are declared here alongside their defaults of 1.
        /// </summary>
        public const int MAX_MDC_UNIT_ID = 57070;	 // Decimal
        public const int MIN_MDC_UNIT_ID = 1;
        public const int DEFAULT_OTAR_RSI_ID = 1;
        public const int MIN_OTAR_RSI = 1;
        public const int MAX_OTAR_RSI = 9999998;

        public const int MIN_FULL_SPECTRUM_SCAN_TIMEOUT_SECONDS = 5;
        public const int MAX_FULL_SPECTRUM_SCAN_TIMEOUT_SECONDS = 31;
        public const int DEFAULT_FULL_SPECTRUM_SCAN_TIMEOUT_SECONDS = 10;

        /// <summary>
        /// Bounds for conventionalEmergencyPoliteRetryCounterRange; the default of 15 equals the
        /// maximum.
        /// </summary>
        public const int CONVENTIONAL_EMERGENCY_POLITE_RETRY_COUNTER_MIN = 1;
        public const int CONVENTIONAL_EMERGENCY_POLITE_RETRY_COUNTER_MAX = 15;    /* Decimal */
        public const int CONVENTIONAL_EMERGENCY_POLITE_RETRY_COUNTER_DEFAULT = 15;

        /// <summary>
        /// Bounds for conventionalEmergencyImpoliteRetryCounterRange; the default of 5 equals the
        /// maximum.
        /// </summary>
        public const int CONVENTIONAL_EMERGENCY_IMPOLITE_RETRY_COUNTER_MIN = 0;
        public const int CONVENTIONAL_EMERGENCY_IMPOLITE_RETRY_COUNTER_MAX = 5;   /* Decimal */
        public const int CONVENTIONAL_EMERGENCY_IMPOLITE_RETRY_COUNTER_DEFAULT = 5;

        /// <summary>
        /// Same text as the first entry of hotMicDurationValues and as coerceHotMicDuration's
        /// fallback result.
        /// </summary>
        public const string HOTMIC_OFF = "Off";
        public const string HOTMIC_DURATION_DEFAULT = HOTMIC_OFF;

        /// <summary>
        /// Concatenated into the regex quantifier and passed to ltyStringUtils.isNameValid as the
        /// length bounds.
        /// </summary>
        public const UInt32 MIN_NETWORK_NAME_LENGTH = 1;
        public const UInt32 MAX_NETWORK_NAME_LENGTH = 32;

        public const int CONVENTIONAL_UNIT_ID_DEFAULT = 1;
        public const int TRUNKING_UNIT_ID_DEFAULT = 1;
        /// <summary>
        /// Private bounds that feed the static ranges; only the defaults are public.
        /// </summary>
        private const int WACN_ID_MIN = 1;
        private const int WACN_ID_MAX = 1048574;
        public const int WACN_ID_DEFAULT = 1;
        private const int RFSS_ID_MIN = 1;
        private const int RFSS_ID_MAX = 254;
        public const int RFSS_ID_DEFAULT = 1;
        private const int SYSTEM_ID_MIN = 1;
        private const int SYSTEM_ID_MAX = 4094;
        public const int SYSTEM_ID_DEFAULT = 1;
        private const int FADE_DURATION_MIN = 200;
        private const int FADE_DURATION_MAX = 6375;
        public const int FADE_DURATION_DEFAULT = 1500;
        private const int RFSS_RESPONSE_TIME_MIN = 25;
        private const int RFSS_RESPONSE_TIME_MAX = 6375;
        public const int RFSS_RESPONSE_TIME_DEFAULT = 750;
        private const int RADIO_HOLDOFF_TIME_MIN = 0;
        private const int RADIO_HOLDOFF_TIME_MAX = 60;
        public const int RADIO_HOLDOFF_TIME_DEFAULT = 0;
        private const int ADJACENT_RSSI_PERIOD_MIN = 1;
        private const int ADJACENT_RSSI_PERIOD_MAX = 30;
        public const int ADJACENT_RSSI_PERIOD_DEFAULT = 10;
        private const int RSSI_THRESHOLD_MIN = 0;         // Decimal range is 0-255
        private const int RSSI_THRESHOLD_MAX = 255;       // This is because it's one byte according to CAI.
        public const int TX_TIMEOUT_TIMER_MIN = 10;	// In seconds according to UI
        public const int TX_TIMEOUT_TIMER_MAX = 90;
        public const int TX_TIMEOUT_TIMER_STEP = 5;
        /// <summary>
        /// Not a number, which is why isTxTimeoutTimerValid tests for this exact text before trying
        /// to parse.
        /// </summary>
        public const string TX_TIMEOUT_TIMER_DEFAULT = "Off";
        /// <summary>
        /// Inputs to mdcSystemPreTimeRange; the default is used as the starting value for new
        /// networks.
        /// </summary>
        public const int MDC_SYSTEM_PRE_TIME_MIN = 0;
        public const int MDC_SYSTEM_PRE_TIME_MAX = 6350;
        public const int MDC_SYSTEM_PRE_TIME_STEP = 50;
        public const int MDC_SYSTEM_PRE_TIME_DEFAULT = 500;
        /// <summary>
        /// Side-tone defaults are E_OnOff_t values, while the row stores those settings as
        /// booleans.
        /// </summary>
        public const E_OnOff_t MDC_SHORT_SIDE_TONE_DEFAULT = E_OnOff_t.off;
        public const E_OnOff_t MDC_LONG_SIDE_TONE_DEFAULT = E_OnOff_t.off;
        public const E_OnOff_t MDC_EMERGENCY_SIDE_TONE_DEFAULT = E_OnOff_t.off;
        public const bool MDC_ENABLED_DEFAULT = false;
        public const bool MDC_INHIBIT_ENABLED_DEFAULT = false;
        public const bool MDC_EMERGENCY_MODE_ENABLED_DEFAULT = false;

        /// <summary>
        /// Bounds for mdcEmergencyImpoliteRetryCounterRange; the string check also accepts "Off".
        /// </summary>
        public const int MDC_EMERGENCY_IMPOLITE_RETRY_COUNTER_MIN = 0;
        public const int MDC_EMERGENCY_IMPOLITE_RETRY_COUNTER_MAX = 15;
        public const int MDC_EMERGENCY_IMPOLITE_RETRY_COUNTER_DEFAULT = 5;

        // failsoftInactivityTimer - Used to determine FNE_SYSTEM_PARMS expire_time
        private const int FAILSOFT_INACTIVITY_TIMER_MIN = 5;
        private const int FAILSOFT_INACTIVITY_TIMER_MAX = 255;
        public const int FAILSOFT_INACTIVITY_TIMER_DEFAULT = 30;



        /// <summary>
        /// Typed view of the same row held by the base DataRow; every accessor and Validate read
        /// and write through it.
        /// </summary>
        private RadioDBCEDataSet.TableNetworkRow myDBRow;
    }
}
