/*
 * Represents one radio frequency, held both as whole hertz and as megahertz, and tagged as a
 * receive or transmit channel. Each constructor and SetToIntHz fill the two numeric forms first,
 * then the band, and validity is simply whether a band was found. The band depends on both the
 * hertz value and the channel, so the channel must be known before the band is worked out.
 * GetTxFreqFromRx derives a transmit object from a receive one by adding a per-band offset. The
 * two rounding methods snap the hertz value onto channel step grids.
 */
using System;

namespace Liberty.ltyClasses
{
    public class ltyFreq 
    {
        public enum E_FreqBand_t { E_VHF, E_UHF, E_700, E_800, E_Invalid };        
        public enum E_FreqChan_t { E_RxFreq, E_TxFreq };
        
        private const int MHZ_TO_HZ = 1000000;
        public const uint ROUND_2500 = 2500;
        public const uint ROUND_3125 = 3125;

        public const int BAND_VHF_RX_MIN = 136000000; // 136.000000 MHz
        public const int BAND_VHF_RX_MAX = 174000000; // 174.000000 MHz
        public const int BAND_UHF_RX_MIN = 380000000; // 380.000000 MHz
        public const int BAND_UHF_RX_MAX = 520000000; // 520.000000 MHz
        public const int BAND_700_RX_MIN = 763000000; // 763.000000 MHz
        public const int BAND_700_RX_MAX = 776000000; // 776.000000 MHz
        public const int BAND_800_RX_MIN = 851000000; // 851.000000 MHz
        public const int BAND_800_RX_MAX = 869000000; // 869.000000 MHz

        public const int BAND_VHF_TX_MIN = 136000000; // 136.000000 MHz
        public const int BAND_VHF_TX_MAX = 174000000; // 174.000000 MHz
        public const int BAND_UHF_TX_MIN = 380000000; // 380.000000 MHz
        public const int BAND_UHF_TX_MAX = 520000000; // 520.000000 MHz
        public const int BAND_700_TX_MIN_1 = 763000000; // 763.000000 MHz
        public const int BAND_700_TX_MAX_1 = 776000000; // 776.000000 MHz
        public const int BAND_700_TX_MIN_2 = 793000000; // 793.000000 MHz
        public const int BAND_700_TX_MAX_2 = 806000000; // 806.000000 MHz
        public const int BAND_800_TX_MIN_1 = 851000000; // 851.000000 MHz
        public const int BAND_800_TX_MAX_1 = 869000000; // 869.000000 MHz
        public const int BAND_800_TX_MIN_2 = 806000000; // 806.000000 MHz
        public const int BAND_800_TX_MAX_2 = 824000000; // 824.000000 MHz
        /// <summary>
        /// This is the Tx of the lowest 800 band Rx, 851 MHz less 45 MHz.
        /// </summary>
        public const int BAND_800_TX_SPECIAL_806 = 806000000; // 806.000000 MHz (special case)

        // All Tx frequencies in the 700 MHz band are transponded 30 MHz
        private const int BAND_VHF_TX_OFFSET = 0;
        private const int BAND_UHF_TX_OFFSET = 0;
        /// <summary>
        /// An Rx of 763 MHz gives a Tx of 793 MHz, the start of the second 700 Tx span.
        /// </summary>
        private const int BAND_700_TX_OFFSET = 30000000;
        /// <summary>
        /// This works out to -45 MHz, so an 800 band Rx of 851 MHz gives 806 MHz and 869 MHz gives
        /// 824 MHz, the bounds of the second 800 Tx span.
        /// </summary>
        private const int BAND_800_TX_OFFSET = (-106 * MHZ_TO_HZ) + 61 * MHZ_TO_HZ;

        /// <summary>
        /// These have the same bounds as the Rx constants, one inclusive range per band, in VHF,
        /// UHF, 700, 800 order.
        /// </summary>
        public static readonly ltyRange<int>[] rxFrequencyRanges = new ltyRange<int>[]
                {new ltyRange<int>(BAND_VHF_RX_MIN, BAND_VHF_RX_MAX),
                 new ltyRange<int>(BAND_UHF_RX_MIN, BAND_UHF_RX_MAX),
                 new ltyRange<int>(BAND_700_RX_MIN, BAND_700_RX_MAX) ,
                 new ltyRange<int>(BAND_800_RX_MIN, BAND_800_RX_MAX) 
                 };

        /// <summary>
        /// These are the Tx ranges in band order, with two entries each for 700 and 800 because
        /// their Tx channels cover two separate spans.
        /// </summary>
        public static readonly ltyRange<int>[] txFrequencyRanges = new ltyRange<int>[]
                {new ltyRange<int>(BAND_VHF_TX_MIN, BAND_VHF_TX_MAX),
                 new ltyRange<int>(BAND_UHF_TX_MIN, BAND_UHF_TX_MAX),
                 new ltyRange<int>(BAND_700_TX_MIN_1, BAND_700_TX_MAX_1) ,
                 new ltyRange<int>(BAND_700_TX_MIN_2, BAND_700_TX_MAX_2) ,
                 new ltyRange<int>(BAND_800_TX_MIN_1, BAND_800_TX_MAX_1) ,
                 new ltyRange<int>(BAND_800_TX_MIN_2, BAND_800_TX_MAX_2) 
                 };
        
        private long myFreqAsHz;
        private double myFreqAsFloatMhz;
        private E_FreqBand_t myBand;
        private E_FreqChan_t myChan;
        private bool mIsValid;

        private string myFloatStr;

        /// <summary>
        /// The channel is assigned before GetBandType runs because it selects the Rx or Tx bounds.
        /// A value outside every range still builds an object, just marked invalid.
        /// </summary>
        public ltyFreq(long freq, E_FreqChan_t chanType)
        {
            myFreqAsHz = freq;
            myFreqAsFloatMhz = myFreqAsHz / 1000000.0;
            myFloatStr = GetAsFloatStr();            
            myChan = chanType;
            myBand = GetBandType();
            mIsValid = (myBand != E_FreqBand_t.E_Invalid) ? true : false;
        }

        public ltyFreq(String freqStr, E_FreqChan_t chanType)
        {
            // Any parse failure lands in catch and leaves the object invalid instead of throwing;
            // finally sets mIsValid on both paths.
            try
            {
                // The text is parsed as megahertz, such as "851.0125", using the current culture's
                // number format.
                myFreqAsFloatMhz = Convert.ToDouble(freqStr);
                // A fraction of a hertz left by the double arithmetic is rounded away.
                myFreqAsHz = (int)Math.Round(myFreqAsFloatMhz * MHZ_TO_HZ);
                myFloatStr = GetAsFloatStr();                
                myChan = chanType;
                myBand = GetBandType();
            }
            catch
            {
                myBand = E_FreqBand_t.E_Invalid;
            }
            finally
            {
                mIsValid = (myBand != E_FreqBand_t.E_Invalid) ? (true) : (false);
            }
        }
        /// <summary>
        /// Whole-MHz bounds come from integer division: 136000000 / MHZ_TO_HZ gives 136.
        /// </summary>
        public static String GetValidRxFreqMessage()
        {
            String msg =
                "Valid Frequency ranges are:\n\n" +
                "\tVHF: " + (ltyFreq.BAND_VHF_RX_MIN / MHZ_TO_HZ).ToString() + "-" + (ltyFreq.BAND_VHF_RX_MAX / MHZ_TO_HZ).ToString() + "MHz \n" +
                "\tUHF: " + (ltyFreq.BAND_UHF_RX_MIN / MHZ_TO_HZ).ToString() + "-" + (ltyFreq.BAND_UHF_RX_MAX / MHZ_TO_HZ).ToString() + "MHz\n" +
                "\t700: " + (ltyFreq.BAND_700_RX_MIN / MHZ_TO_HZ).ToString() + "-" + (ltyFreq.BAND_700_RX_MAX / MHZ_TO_HZ).ToString() + "MHz\n" +
                "\t800: " + (ltyFreq.BAND_800_RX_MIN / MHZ_TO_HZ).ToString() + "-" + (ltyFreq.BAND_800_RX_MAX / MHZ_TO_HZ).ToString() + "MHz\n";

            return msg;
        }
        /// <summary>
        /// VHF, UHF and the first 700 and 800 lines use the Rx constants, whose values equal the
        /// first Tx range of each band; the second 700 and 800 spans come from the Tx constants.
        /// </summary>
        public static String GetValidTxFreqMessage()
        {
            String msg =
                "Valid Frequency ranges are:\n\n" +
                "\tVHF: " + (ltyFreq.BAND_VHF_RX_MIN / MHZ_TO_HZ).ToString() + "-" + (ltyFreq.BAND_VHF_RX_MAX / MHZ_TO_HZ).ToString() + "MHz\n" +
                "\tUHF: " + (ltyFreq.BAND_UHF_RX_MIN / MHZ_TO_HZ).ToString() + "-" + (ltyFreq.BAND_UHF_RX_MAX / MHZ_TO_HZ).ToString() + "MHz\n" +
                "\t700: " + (ltyFreq.BAND_700_RX_MIN / MHZ_TO_HZ).ToString() + "-" + (ltyFreq.BAND_700_RX_MAX / MHZ_TO_HZ).ToString() + "MHz\n" +
                "\t700: " + (ltyFreq.BAND_700_TX_MIN_2 / MHZ_TO_HZ).ToString() + "-" + (ltyFreq.BAND_700_TX_MAX_2 / MHZ_TO_HZ).ToString() + "MHz\n" +
                "\t800: " + (ltyFreq.BAND_800_RX_MIN / MHZ_TO_HZ).ToString() + "-" + (ltyFreq.BAND_800_RX_MAX / MHZ_TO_HZ).ToString() + "MHz\n" +
                "\t800: " + (ltyFreq.BAND_800_TX_MIN_2 / MHZ_TO_HZ).ToString() + "-" + (ltyFreq.BAND_800_TX_MAX_2 / MHZ_TO_HZ).ToString() + "MHz\n";

            return msg;
        }

        /// <summary>
        /// The range text is chosen by this object's channel, so a Tx object lists the Tx spans.
        /// </summary>
        public String GetValidFreqMessage()
        {
            String errMsg;

            if (myChan == E_FreqChan_t.E_RxFreq)
            {
                errMsg = "The Rx frequency you have entered is not valid!\n";
                errMsg += GetValidRxFreqMessage();               
            }
            else
            {
                errMsg = "The Tx frequency you have entered is not valid!\n";
                errMsg += GetValidTxFreqMessage();
            }
            
            return errMsg;
        }

        public double GetAsIntHz()
        {
            return myFreqAsHz;
        }

        public String GetAsFloatStr()
        {
            // Six decimals of megahertz resolve to a single hertz, for example 851.012500.
            return myFreqAsFloatMhz.ToString("F6");            
        }

        public bool IsValid()
        {
            return mIsValid;
        }

        /// <summary>
        /// Only an Rx object can produce a Tx one; a Tx object returns null. The new object checks
        /// itself against the Tx ranges in its own constructor.
        /// </summary>
        public ltyFreq GetTxFreqFromRx()
        {
            ltyFreq ret = null;
            
            if (myChan == E_FreqChan_t.E_RxFreq)
            {
                ret = new ltyFreq((long)GetTxFreqFromRxAsInt(), E_FreqChan_t.E_TxFreq);
            }

            return ret;
        }

        /// <summary>
        /// The band comes from this object's Rx bounds. VHF, UHF and out-of-band values pass
        /// through unchanged, so an invalid Rx yields a Tx at the same hertz.
        /// </summary>
        private long GetTxFreqFromRxAsInt()
        {
            long ret = 0;

            switch(GetBandType())
            {
                case E_FreqBand_t.E_VHF:
                    ret = myFreqAsHz;
                    break;
                case E_FreqBand_t.E_UHF:
                    ret = myFreqAsHz;
                    break;
                case E_FreqBand_t.E_700:
                    ret = myFreqAsHz + BAND_700_TX_OFFSET;
                    break;
                case E_FreqBand_t.E_800:
                    ret = myFreqAsHz + BAND_800_TX_OFFSET;
                    break;
                default:
                    ret = myFreqAsHz;
                    break;
            }

            return ret;
        }

        /// <summary>
        /// All bounds are inclusive at both ends, and the first test that matches wins.
        /// </summary>
        public E_FreqBand_t GetBandType()
        {
            E_FreqBand_t ret;

            if (myChan == E_FreqChan_t.E_RxFreq)
            {
                if (myFreqAsHz >= BAND_VHF_RX_MIN && myFreqAsHz <= BAND_VHF_RX_MAX)
                {
                    ret = E_FreqBand_t.E_VHF;
                }
                else if (myFreqAsHz >= BAND_UHF_RX_MIN && myFreqAsHz <= BAND_UHF_RX_MAX)
                {
                    ret = E_FreqBand_t.E_UHF;
                }
                else if (myFreqAsHz >= BAND_700_RX_MIN && myFreqAsHz <= BAND_700_RX_MAX)
                {
                    ret = E_FreqBand_t.E_700;
                }
                else if (myFreqAsHz >= BAND_800_RX_MIN && myFreqAsHz <= BAND_800_RX_MAX)
                {
                    ret = E_FreqBand_t.E_800;
                }
                else
                {
                    ret = E_FreqBand_t.E_Invalid;
                }
            }
            else
            {
                // This is tested ahead of the ranges because 806 MHz would otherwise match the
                // second 700 span first.
                if (myFreqAsHz == BAND_800_TX_SPECIAL_806)
                {
                    // special case 
                    ret = E_FreqBand_t.E_800;
                }
                else if (myFreqAsHz >= BAND_VHF_TX_MIN && myFreqAsHz <= BAND_VHF_TX_MAX)
                {
                    ret = E_FreqBand_t.E_VHF;
                }
                else if (myFreqAsHz >= BAND_UHF_TX_MIN && myFreqAsHz <= BAND_UHF_TX_MAX)
                {
                    ret = E_FreqBand_t.E_UHF;
                }
                else if (myFreqAsHz >= BAND_700_TX_MIN_1 && myFreqAsHz <= BAND_700_TX_MAX_1)
                {
                    ret = E_FreqBand_t.E_700;
                }
                else if (myFreqAsHz >= BAND_700_TX_MIN_2 && myFreqAsHz <= BAND_700_TX_MAX_2)
                {
                    ret = E_FreqBand_t.E_700;
                }
                else if (myFreqAsHz >= BAND_800_TX_MIN_1 && myFreqAsHz <= BAND_800_TX_MAX_1)
                {
                    ret = E_FreqBand_t.E_800;
                }
                else if (myFreqAsHz >= BAND_800_TX_MIN_2 && myFreqAsHz <= BAND_800_TX_MAX_2)
                {
                    ret = E_FreqBand_t.E_800;
                }
                else
                {
                    ret = E_FreqBand_t.E_Invalid;
                }        
            }
            
            return ret;
        }

        /// <summary>
        /// After the hertz value changes, this refreshes every derived field, including band and
        /// validity. The channel is kept.
        /// </summary>
        private void SetToIntHz(int freq)
        {
            myFreqAsHz = freq;
            myFreqAsFloatMhz = myFreqAsHz / 1000000.0;
            myFloatStr = GetAsFloatStr();            
            myBand = GetBandType();
            mIsValid = (myBand != E_FreqBand_t.E_Invalid) ? (true) : (false);
        }

        /// <summary>
        /// Rounds to the nearest multiple of interval. If that lands outside every band, it tries
        /// one step below, then one step above, and throws if neither is valid. For example,
        /// 174002000 Hz with 2500 rounds to 174002500, which is above the VHF top, so it steps down
        /// to 174000000.
        /// </summary>
        public void RoundToStep(int interval)
        {
            int freq = (int)myFreqAsHz;
            freq = (int)Math.Round((float)freq / (float)(interval)) * interval; // round to nearest step
            SetToIntHz(freq);

            if (!IsValid())
            {
                SetToIntHz(freq - interval);
            }

            // The upward try starts from the rounded value, not from the lower one just tried.
            if (!IsValid())
            {
                SetToIntHz(freq + interval);
            }

            if (!IsValid())
            {
                throw new System.Exception("Unable to Round Frequency!");
            }
        }

        /// <summary>
        /// Snaps to whichever of the two step grids is nearer, keeping the freqLoHz result when the
        /// distances are equal. For example, 851006250 Hz with 2500 and 3125: the 2500 grid gives
        /// 851007500 (1250 away) and the 3125 grid gives 851006250 (0 away), so 851006250 is kept.
        /// </summary>
        public void RoundToNearestFreqInHz(uint freqLoHz, uint freqHiHz)
        {
            uint halfLo = freqLoHz / 2;
            uint halfHi = (freqHiHz / 2 + 1); // tie goes to hi
            uint diffLo = 0;
            uint diffHi = 0;
            uint diffAbsLo = 0;
            uint diffAbsHi = 0;
            uint freqRounded = 0;
            uint freqActual = (uint)myFreqAsHz;

            // Adding half a step, then integer dividing and multiplying, gives the nearest
            // multiple of freqLoHz, with an exact half rounding up.
            diffLo = freqActual + halfLo;
            diffLo /= freqLoHz;
            diffLo *= freqLoHz;

            if (diffLo > freqActual)
            {
                diffAbsLo = diffLo - freqActual;
            }
            else
            {
                diffAbsLo = freqActual - diffLo;
            }

            // This is the same nearest-multiple arithmetic for the freqHiHz grid, using the
            // enlarged half.
            diffHi = (freqActual + halfHi);
            diffHi /= freqHiHz;
            diffHi *= freqHiHz;

            if (diffHi > freqActual)
            {
                diffAbsHi = diffHi - freqActual;
            }
            else
            {
                diffAbsHi = freqActual - diffHi;
            }

            if (diffAbsLo <= diffAbsHi)
            {
                freqRounded = diffLo;
            }
            else
            {
                freqRounded = diffHi;
            }

            // Only the hertz and megahertz fields change; band, validity and myFloatStr keep their
            // earlier values.
            myFreqAsHz = (int)freqRounded;
            myFreqAsFloatMhz = myFreqAsHz / 1e+6;
        }
    }
}
