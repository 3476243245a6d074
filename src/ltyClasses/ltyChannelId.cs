/*
 * Wraps one row of the channel-id table, exposing its channel id, base RF, bandwidth, TX offset
 * and channel spacing as formatted values and checking them against fixed ranges. The row-taking
 * constructors and setRow store the row, then InitFreqs builds four ltyGenericFreq helpers from
 * the row's current column values. The frequency setters parse a formatted string through the
 * matching helper, write it back to the row as integer hertz and call EndEdit. Validate runs the
 * static checks and sets a column error on each failing column.
 */
using System;
using System.Collections.Generic;
using Liberty.ltyClasses.ltyObjects;

namespace Liberty.ltyClasses
{
    public class ltyChannelId : ltyObject
    {
        private const int CHANNEL_ID_MIN = 1;
        private const int CHANNEL_ID_MAX = 16;
        /// <summary>
        /// Channel ids are checked against this range, built from the bounds 1 and 16.
        /// </summary>
        public static readonly ltyRange<int> channelIdRange = new ltyRange<int>(CHANNEL_ID_MIN, CHANNEL_ID_MAX);
        public const int CHANNEL_ID_DEFAULT = CHANNEL_ID_MIN;

        public static readonly ltyRange<long> baseRfRange = new ltyRange<long>(136000000L, 869000000L);
        public const long BASE_RF_DEFAULT = 851006250;

        private const long TX_OFFSET_MIN = 250000;
        private const long TX_OFFSET_MAX = 63750000;
        /// <summary>
        /// A TX offset passes if it lies in any of these three ranges: the negative band, the
        /// positive band, or the single value zero. The default of -45000000 falls in the negative
        /// band.
        /// </summary>
        public static readonly ltyRange<long>[] txOffsetRanges = { new ltyRange<long>(-TX_OFFSET_MAX, -TX_OFFSET_MIN),
                                                               new ltyRange<long>(TX_OFFSET_MIN, TX_OFFSET_MAX),
                                                               new ltyRange<long>(0,0) };

        public const long TX_OFFSET_DEFAULT = -45000000; //Low Side

        private const int CHANNEL_SPACING_MIN = 125;
        private const int CHANNEL_SPACING_MAX = 127875;
        private const int CHANNEL_SPACING_STEP = 125;

        /// <summary>
        /// Spacing is bounded by 125 and 127875 and built with a step of 125; the default of 6250
        /// is 50 such steps.
        /// </summary>
        public static readonly ltySteppedRange channelSpacingRange = new ltySteppedRange(CHANNEL_SPACING_MIN, CHANNEL_SPACING_MAX, CHANNEL_SPACING_STEP);

        /// <summary>
        /// Validate passes the row's Bandwidth text to ltyEnumHelper.parse for this enum, and its
        /// error message lists these display names.
        /// </summary>
        public enum E_Bandwidth_t
        {
            [DisplayName("12500"), Default]
            wide,
            [DisplayName("6250")]
            narrow
        }

        public const long CHANNEL_SPACING_DEFAULT = 6250;

        RadioDBCEDataSet.TableChannelIdListRow myDBRow;

        public readonly static E_Bandwidth_t defaultE_Bandwidth_t = ltyEnumHelper.getDefaultValue<E_Bandwidth_t>();

        private const long SCALE_KHZ = 1000;
        private const long SCALE_MHZ = 1000000;
        public ltyGenericFreq baseRF;
        private ltyGenericFreq bandwidth;
        public ltyGenericFreq txOffset;
        public ltyGenericFreq channelSpacing;

        /// <summary>
        /// The getter reads straight from the row, so only the setter touches the backing field;
        /// EndEdit commits the change to the row.
        /// </summary>
        public int ChannelId
        {
            get { return myDBRow.ChannelId; }
            set
            {
                m_ChannelId = value;
                myDBRow.ChannelId = m_ChannelId;
                myDBRow.EndEdit();
            }
        }

        private int m_ChannelId;



        /// <summary>
        /// The row is kept twice: as the base DataRow and as the typed myDBRow that every accessor
        /// here reads.
        /// </summary>
        public ltyChannelId(RadioDBCEDataSet.TableChannelIdListRow curRow) : base(curRow)
        {
            DataRow = curRow;
            myDBRow = curRow;
            InitFreqs();
        }

        /// <summary>
        /// The cast throws if the other object's row is not a channel-id row.
        /// </summary>
        public ltyChannelId(Liberty.ltyClasses.ltyObjects.ltyObject myLtyObject) : base(myLtyObject.DataRow)
        {
            DataRow = myLtyObject.DataRow;
            myDBRow = (RadioDBCEDataSet.TableChannelIdListRow)myLtyObject.DataRow;
            InitFreqs();
        }

        /// <summary>
        /// Each helper is seeded with the column's current value as text, so this must run again
        /// whenever the row changes; setRow does so. Base RF and TX offset use the MHz scale,
        /// bandwidth and spacing the kHz scale.
        /// </summary>
        private void InitFreqs()
        {
            baseRF = new ltyGenericFreq("Base RF", myDBRow.BaseFrequency.ToString(), 136000000L, 869000000L, 5, SCALE_MHZ, false, false);
            bandwidth = new ltyGenericFreq("Bandwidth", myDBRow.Bandwidth.ToString(), CHANNEL_SPACING_MIN, 63875L, CHANNEL_SPACING_STEP, SCALE_KHZ, false, false);
            txOffset = new ltyGenericFreq("TxOffset", myDBRow.TxOffset.ToString(), TX_OFFSET_MIN, TX_OFFSET_MAX, TX_OFFSET_MIN, SCALE_MHZ, true, true);
            channelSpacing = new ltyGenericFreq("Channel Spacing", myDBRow.ChannelSpacing.ToString(), CHANNEL_SPACING_MIN, CHANNEL_SPACING_MAX, CHANNEL_SPACING_DEFAULT, SCALE_KHZ, false, false);
        }

        /// <summary>
        /// myDBRow stays null here, so members that read the row need setRow to be called first.
        /// </summary>
        public ltyChannelId()
            : base()
        {
        }

        public RadioDBCEDataSet.TableChannelIdListRow row
        {
            get { return myDBRow; }
            set { DataRow = myDBRow = value; }
        }

        /// <summary>
        /// Formats the raw column in kHz with three decimals, for example 6250 divided by 1000
        /// gives "6.250".
        /// </summary>
        public string GetChannelSpacingAsFloatStr()
        {
            string tempStr = myDBRow.ChannelSpacing.ToString();
            double tempDouble = Convert.ToDouble(tempStr);
            tempDouble /= SCALE_KHZ;
            return tempDouble.ToString("F3");
        }

        /// <summary>
        /// The helper parses the text and supplies the integer hertz stored in the row, so both
        /// stay in step.
        /// </summary>
        public void SetChannelSpacingAsFloatStr(string p)
        {
            channelSpacing.SetFormattedStr(p);
            myDBRow.ChannelSpacing = channelSpacing.GetAsIntHz();
            myDBRow.EndEdit();
        }

        public String GetBaseRFFormattedStr()
        {
            return baseRF.GetAsFormattedFloatStr();
        }

        public String GetBandwidthFormattedStr()
        {
            return bandwidth.GetAsFormattedFloatStr();
        }

        public String GetTxOffsetFormattedStr()
        {
            return txOffset.GetAsFormattedFloatStr();
        }

        public ltyGenericFreq.E_FreqBand_t GetBaseRFBandType()
        {
            return baseRF.GetBandType();
        }
        
        /// <summary>
        /// Owner id reads and writes go straight to the row; SetOwnerId calls no EndEdit.
        /// </summary>
        public int GetOwnerId()
        {
            return myDBRow.OwnerId;
        }

        public void SetOwnerId(int ownerId)
        {
            myDBRow.OwnerId = ownerId;
        }

        internal void SetBaseRFFormattedStr(string p)
        {
            baseRF.SetFormattedStr(p);
            myDBRow.BaseFrequency = baseRF.GetAsIntHz();
            myDBRow.EndEdit();
        }

        internal void SetTxOffsetAsFormattedStr(string p)
        {
            txOffset.SetFormattedStr(p);
            myDBRow.TxOffset = txOffset.GetAsIntHz();
            myDBRow.EndEdit();
        }

        internal void SetBandWidthAsFormattedStr(string p)
        {
            bandwidth.SetFormattedStr(p);
            myDBRow.Bandwidth = bandwidth.GetAsIntHz();
            myDBRow.EndEdit();
        }

        /// <summary>
        /// Returns a boxed bool that is true only when the mode text is exactly "Enabled".
        /// </summary>
        internal object IsTxOffsetEnabled()
        {
            return myDBRow.TxOffsetMode == "Enabled";
        }

        /// <summary>
        /// Only the text "Enabled" or "Disabled" is stored; unlike the frequency setters, no
        /// EndEdit follows.
        /// </summary>
        internal void SetTxOffsetMode(bool p)
        {
            myDBRow.TxOffsetMode = p ? "Enabled" : "Disabled";
        }


        public override void setRow(System.Data.DataRow row)
        {
            base.setRow(row);
            myDBRow = (RadioDBCEDataSet.TableChannelIdListRow)row;
            InitFreqs();
        }

        /// <summary>
        /// The result comes from HasErrors, so it reflects every column error on the row, including
        /// any set before this call.
        /// </summary>
        public override bool Validate(ltyObject.E_ValidationMode_t validationMode)
        {
            RadioDBCEDataSet.TableChannelIdListDataTable myTable = (RadioDBCEDataSet.TableChannelIdListDataTable)myDBRow.Table;

            if (!isChannelIdValid(myDBRow.ChannelId))
            {
                myDBRow.SetColumnError(myTable.ChannelIdColumn, "Invalid Channel Id. Must be within: " + channelIdRange.ToString());
            }

            if(!isBaseRfValid(myDBRow.BaseFrequency))
            {
                myDBRow.SetColumnError(myTable.BaseFrequencyColumn, "Invalid Base RF. "+ltyFreq.GetValidRxFreqMessage());
            }

            if (!isE_Bandwidth_tValid(myDBRow.Bandwidth.ToString()))
            {
                myDBRow.SetColumnError(myTable.BandwidthColumn, "Invalid Bandwidth. Must be one of: " + ltyConversion.aggregate(", ", (ICollection<string>)ltyEnumHelper.getDisplayNames<E_Bandwidth_t>()));
            }

            if(!isTxOffsetValid(myDBRow.TxOffset))
            {
                myDBRow.SetColumnError(myTable.TxOffsetColumn, "Invalid Tx Offset. Must be within: " + ltyConversion.rangesToString<long>(txOffsetRanges));
            }

            // The spacing column is cast to int before the range check.
            if (!isChannelSpacingValid((int)myDBRow.ChannelSpacing))
            {
                myDBRow.SetColumnError(myTable.ChannelSpacingColumn, "Invalid Channel Spacing. Must be within: " + channelSpacingRange.ToString());
            }

            return !myDBRow.HasErrors;
        }

        public static bool isChannelIdValid(int value)
        {
            return channelIdRange.contains(value);
        }

        /// <summary>
        /// The fractional part is dropped before the check, so 851006250.9 is tested as 851006250.
        /// </summary>
        public static bool isBaseRfValid(double frequencyInHz)
        {
            return baseRfRange.contains((long)frequencyInHz);
        }

        /// <summary>
        /// Any exception thrown by parse, whatever its cause, counts as an invalid bandwidth.
        /// </summary>
        public static bool isE_Bandwidth_tValid(String value)
        {
            try
            {
                ltyEnumHelper.parse<E_Bandwidth_t>(value);
                return true;
            }
            catch { }

            return false;
        }

        public static bool isTxOffsetValid(long offsetInHz)
        {
            // Array.Exists returns true as soon as one of the three ranges contains the offset.
            return Array.Exists(txOffsetRanges, x => x.contains(offsetInHz));
        }

        public static bool isChannelSpacingValid(int channelSpacingInHz)
        {
            return channelSpacingRange.contains(channelSpacingInHz);
        }
    }
}
