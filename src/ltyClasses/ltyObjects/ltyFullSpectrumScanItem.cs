/*
 * Wraps one row of the full-spectrum scan range table, exposing its start frequency, stop
 * frequency and channel spacing and checking them. The row stores values in hertz, while the
 * spacing list and the text form of the spacing use kilohertz, so the getters and setters convert
 * by 1000. Validate records what it finds as column errors on the row itself, and the table class
 * reads them back from there. An instance made with the parameterless constructor has no row until
 * row or setRow is called, and every accessor needs that row.
 */
using System;
using System.Data;

namespace Liberty.ltyClasses.ltyObjects
{
    public class ltyFullSpectrumScanItem : ltyObject
    {
        /// <summary>
        /// Allowed channel spacings in kilohertz. isChannelSpacingValid compares against these
        /// values, and Validate lists them in its message.
        /// </summary>
        public static readonly double[] CHANNEL_SPACING = { 6.25, 7.5, 12.5, 15, 20, 25 };

        /// <summary>
        /// Typed view of the same row held in the base DataRow. The constructors, the row setter
        /// and setRow keep the two in step.
        /// </summary>
        private RadioDBCEDataSet.TableFullSpectrumScanRangeListRow myDBRow;
        public ltyFullSpectrumScanItem(RadioDBCEDataSet.TableFullSpectrumScanRangeListRow curRow)
            : base(curRow)
        {
            DataRow = curRow;
            myDBRow = curRow;
        }
        public ltyFullSpectrumScanItem(ltyObject myLtyObject)
            : base(myLtyObject.DataRow)
        {
            DataRow = myLtyObject.DataRow;
            myDBRow = (RadioDBCEDataSet.TableFullSpectrumScanRangeListRow)myLtyObject.DataRow;
        }
        public ltyFullSpectrumScanItem() { }
        public RadioDBCEDataSet.TableFullSpectrumScanRangeListRow row
        {
            set
            {
                DataRow = myDBRow = value;
            }
        }
        public ltyFreq GetStartFreq()
        {
            ltyFreq myFreq = new ltyFreq((int)myDBRow.StartFreq, ltyFreq.E_FreqChan_t.E_RxFreq);
            return myFreq;
        }
        public ltyFreq GetStopFreq()
        {
            ltyFreq myFreq = new ltyFreq((int)myDBRow.StopFreq, ltyFreq.E_FreqChan_t.E_TxFreq);
            return myFreq;
        }
        public int GetChannelSpacing()
        {
            return myDBRow.ChannelSpacing;
        }
        /// <summary>
        /// Converts hertz to kilohertz with two decimals: 12500 gives "12.50" and 6250 gives
        /// "6.25". The decimal mark follows the current culture.
        /// </summary>
        public string GetChannelSpacingAsFloatStr()
        {
            double myTempD = myDBRow.ChannelSpacing;
            float myFloat = ((float)myTempD) / 1000;
            string myStr = myFloat.ToString("F2");
            return myStr;
        }
        /// <summary>
        /// Stores kilohertz as whole hertz and drops any fraction, so 7.5 becomes 7500. Any
        /// exception from the conversion or the assignment is swallowed, and the row keeps its old
        /// value.
        /// </summary>
        public void SetChannelSpacingAsFloatStr(float channelSpacingInKhz)
        {
            try
            {
                int value = (int)(channelSpacingInKhz * 1000);
                myDBRow.ChannelSpacing = value;
            }
            catch { }
        }
        public void SetStartFreqAsIntHz(int intStartFreqHz)
        {
            ltyFreq myFreq = new ltyFreq(intStartFreqHz, ltyFreq.E_FreqChan_t.E_RxFreq);
            myDBRow.StartFreq = myFreq.GetAsIntHz();
        }
        public void SetStopFreqAsIntHz(int intStopFreqHz)
        {
            ltyFreq myFreq = new ltyFreq(intStopFreqHz, ltyFreq.E_FreqChan_t.E_TxFreq);
            myDBRow.StopFreq = myFreq.GetAsIntHz();
        }
        public void SetOwnerId(int OwnerId)
        {
            myDBRow.OwnerId = OwnerId;
        }
        /// <summary>
        /// Marks each failed check on its column and reports success only if the row then has no
        /// errors. SetColumnError replaces a column's message, so a start-after-stop error
        /// overwrites an invalid-start message. Errors already on the row also count, because none
        /// are cleared here.
        /// </summary>
        public override bool Validate(E_ValidationMode_t validationMode)
        {
            RadioDBCEDataSet.TableFullSpectrumScanRangeListDataTable myTable = (RadioDBCEDataSet.TableFullSpectrumScanRangeListDataTable)myDBRow.Table;

            if (!isStartFrequencyValid(myDBRow.StartFreq))
            {
                myDBRow.SetColumnError(myTable.StartFreqColumn, ("Invalid Start frequency. " + ltyFreq.GetValidRxFreqMessage()));
            }
            if (!isStopFrequencyValid(myDBRow.StopFreq))
            {
                myDBRow.SetColumnError(myTable.StopFreqColumn, ("Invalid Stop frequency. " + ltyFreq.GetValidRxFreqMessage()));
            }
            if (!isStartStopFrequencyRangeValid(myDBRow.StartFreq, myDBRow.StopFreq))
            {
                myDBRow.SetColumnError(myTable.StartFreqColumn, "Start frequency must be less than or equal to Stop frequency.");
            }
            if (!isChannelSpacingValid(myDBRow.ChannelSpacing))
            {
                myDBRow.SetColumnError(myTable.ChannelSpacingColumn, ("Invalid value. Must be one of: " 
                    + ltyConversion.aggregate(", ", CHANNEL_SPACING, "F2")));
            }
            return !myDBRow.HasErrors;
        }
        /// <summary>
        /// Divides by 1000.0 and requires an exact match, so 7500 passes as 7.5 while 12499 fails
        /// as 12.499.
        /// </summary>
        public static bool isChannelSpacingValid(int frequencyInHz)
        {
            double frequency = frequencyInHz / 1000.0;
            return Array.Exists(CHANNEL_SPACING, ((double x) => x == frequency));
        }
        public static bool isStartFrequencyValid(double frequencyInHz)
        {
            return ssClasses.ltyChannel.isRxFrequencyValid(frequencyInHz);
        }
        public static bool isStopFrequencyValid(double frequencyInHz)
        {
            return ssClasses.ltyChannel.isRxFrequencyValid(frequencyInHz);
        }
        public static bool isStartStopFrequencyRangeValid(double startFrequencyInHz, double stopFrequencyInHz)
        {
            return startFrequencyInHz <= stopFrequencyInHz;
        }
        public override void setRow(DataRow row)
        {
 	        base.setRow(row);
            myDBRow = (RadioDBCEDataSet.TableFullSpectrumScanRangeListRow)row;
        }
    }
}
