using System;
using System.Data;
using System.Text.RegularExpressions;

using Liberty.ltyClasses;
using Liberty.ltyClasses.ltyObjects;

namespace Liberty.ssClasses
{
    /// <summary>
    /// One conventional channel (a row of TableChannel). A channel whose ParentChannelId is -1 is a
    /// primary channel; otherwise it is the shadow channel of that parent. An EmergencyChannelId
    /// equal to the channel's own Id means "current channel".
    /// </summary>
    public class ltyChannel : ltyObject
    {
        public const uint MIN_CHANNEL_NAME_LENGTH = 1;
        public const uint MAX_CHANNEL_NAME_LENGTH = 32;
        /// <summary>
        /// The allowed characters are letters, digits, space and # / + * - _ . and the repetition
        /// comes from the length constants. With 1 and 32 the pattern ends in {1,32}, so changing a
        /// constant changes the pattern.
        /// </summary>
        private static Regex regex = new Regex("[a-zA-Z0-9#/\\+\\*\\-_\\. ]" + "{" + MIN_CHANNEL_NAME_LENGTH + "," + MAX_CHANNEL_NAME_LENGTH + "}");

        public enum E_Channel_t
        {
            [DisplayName("Analog Narrowband"), Default]
            anb,
            [DisplayName("Analog Wideband")]
            awb,
            [DisplayName("Project 25")]
            p25,
        }

        public enum E_SecureSwitch_t
        {
            [DisplayName("Clear"), Default]
            clear,
            [DisplayName("Encrypted")]
            encrypted,
        }

        public enum E_SquelchMode_t
        {
            [DisplayName("Analog"), Default]
            analog,
            [DisplayName("P25")]
            p25,
        }

        public enum E_AnalogSquelchMode_t
        {
            [DisplayName("CSQ"), Default]
            csq,
            [DisplayName("TPL")]
            tpl,
            [DisplayName("DPL")]
            dpl,
        }

        public enum E_P25SquelchMode_t
        {
            [DisplayName("Normal"), Default]
            normal,
            [DisplayName("Selective")]
            selective,
        }

        private RadioDBCEDataSet.TableChannelRow myDBRow;

        public ltyChannel(RadioDBCEDataSet.TableChannelRow curRow) : base(curRow)
        {
            myDBRow = curRow;
        }

        /// <summary>
        /// This constructor leaves no row. The row comes later through setRow, and until then every
        /// accessor throws NullReferenceException.
        /// </summary>
        public ltyChannel() { }

        public override void setRow(DataRow row)
        {
            base.setRow(row);
            // The base class takes the row first. A row of another table then fails this cast with
            // InvalidCastException, after the base already holds it.
            myDBRow = (RadioDBCEDataSet.TableChannelRow)row;
        }

        public int GetNetworkId() { return myDBRow.NetworkId; }

        public int GetParentChannelId() { return myDBRow.ParentChannelId; }

        public void SetParentChannelId(int id) { myDBRow.ParentChannelId = id; }

        /// <summary>
        /// -1 is the "no parent" marker, and any other value is the Id of the parent channel.
        /// </summary>
        public bool IsPrimaryChannel() { return myDBRow.ParentChannelId == -1; }

        public int GetEmergencyChannelId() { return myDBRow.EmergencyChannelId; }

        public void SetEmergencyChannelId(int id) { myDBRow.EmergencyChannelId = id; }

        public void SetEmergencyMode(ltyTblEmergencyMode.E_EmergencyMode_t mode)
        {
            myDBRow.EmergencyMode = mode.toDisplayString();
        }

        public void SetKeyId(int id) { myDBRow.KeyId = id; }

        public void SetScanlistId(int id) { myDBRow.ScanlistId = id; }

        public void SetProtectedZoneState(bool inProtectedZone) { myDBRow.bInProtectedZone = inProtectedZone; }

        public double txFrequency
        {
            get { return myDBRow.TxFreq; }
        }

        public static bool isRxFrequencyValid(double frequencyInHz)
        {
            // The cast to long truncates toward zero, so 151000000.9 Hz is checked as 151000000
            // Hz.
            return new ltyFreq((long)frequencyInHz, ltyFreq.E_FreqChan_t.E_RxFreq).IsValid();
        }

        public static bool isTxFrequencyValid(double frequencyInHz)
        {
            return new ltyFreq((long)frequencyInHz, ltyFreq.E_FreqChan_t.E_TxFreq).IsValid();
        }

        public static bool isNameValid(string name, out string error)
        {
            return ltyStringUtils.isNameValid(name, regex, MIN_CHANNEL_NAME_LENGTH, MAX_CHANNEL_NAME_LENGTH, out error);
        }

        /// <summary>
        /// Marks the name and the Rx/Tx frequencies with column errors where they break the rules.
        /// A receive-only channel's Tx frequency is not checked.
        /// </summary>
        public override bool Validate(E_ValidationMode_t validationMode)
        {
            // This method only adds column errors and never clears them. An error left from an
            // earlier call, or set by other code, also makes it return false.
            RadioDBCEDataSet.TableChannelDataTable table = (RadioDBCEDataSet.TableChannelDataTable)myDBRow.Table;

            string error;
            if (!isNameValid(myDBRow.Tag, out error))
            {
                myDBRow.SetColumnError(table.TagColumn, error);
            }
            if (!isRxFrequencyValid(myDBRow.RxFreq))
            {
                myDBRow.SetColumnError(table.RxFreqColumn, "Invalid value. Must be within: " + ltyFreq.GetValidRxFreqMessage());
            }
            // The Tx frequency stored on a receive-only channel is kept without any check.
            if (!myDBRow.bReceiveOnly && !isTxFrequencyValid(myDBRow.TxFreq))
            {
                myDBRow.SetColumnError(table.TxFreqColumn, "Invalid value. Must be within: " + ltyFreq.GetValidTxFreqMessage());
            }
            return !myDBRow.HasErrors;
        }
    }
}
