/*
 * Holds one frequency as whole hertz, together with the allowed range, a display scale and a unit
 * label, and classifies it into a radio band. The constructor parses a value given in hertz, while
 * SetFormattedStr parses one given in display units. Every setter and RoundToStep calls
 * GetBandType and stores validity as "band is not E_Invalid". That derived state is the stored
 * band and validity, and only the constructor and RoundToStep rebuild the formatted string. Clone
 * gives an independent copy because every field is a value type or an immutable string.
 */
using System;

namespace Liberty.ltyClasses
{
    public class ltyGenericFreq : ICloneable
    {
        /// <summary>
        /// E_Unknown covers a value that is inside the allowed range but outside the named bands,
        /// or an allowed zero. E_Invalid covers a value out of range or text that would not parse.
        /// </summary>
        public enum E_FreqBand_t
        {
            E_VHF,
            E_UHF,
            E_700,
            E_800,
            E_Unknown,
            E_Invalid
        }

        #region Private Variables
        private long m_FreqHz;
        /// <summary>
        /// Holds the last parsed value as a double, before it is truncated or rounded into
        /// m_FreqHz.
        /// </summary>
        private double myFloatHz;
        private long m_MinHz;
        private long m_MaxHz;
        private long m_StepSizeHz;
        /// <summary>
        /// Divides hertz into display units. The number of decimal places shown is its digit count
        /// minus one, so 1000 gives three and 1000000 gives six.
        /// </summary>
        private long m_DisplayScale;
        private bool m_AllowZero;
        private bool m_AllowNegative;

        /// <summary>
        /// Refreshed only by the constructor and RoundToStep, so SetAsIntHz and SetFormattedStr
        /// leave the earlier text in place.
        /// </summary>
        private string m_FormattedFloatStr;
        private string m_Name; 

        // Private rx variables        
        private E_FreqBand_t m_Band;
        private bool m_IsValid;
        /// <summary>
        /// Set only when the constructor's parse succeeds, and otherwise stays null.
        /// </summary>
        private string m_UnitStr;

        #endregion Private Variables

        #region Private Constants
        /// <summary>
        /// The band limits below are whole megahertz multiplied up to hertz. The largest, 869 MHz,
        /// still fits in an int.
        /// </summary>
        private const int MHZ_TO_HZ = 1000000;

        private const int BAND_VHF_MIN_HZ = (136 * MHZ_TO_HZ);
        private const int BAND_VHF_MAX_HZ = (174 * MHZ_TO_HZ);

        private const int BAND_UHF_MIN = (380 * MHZ_TO_HZ);
        private const int BAND_UHF_MAX = (520 * MHZ_TO_HZ);

        private const int BAND_700_RX_MIN = (763 * MHZ_TO_HZ);
        private const int BAND_700_RX_MAX = (776 * MHZ_TO_HZ);

        private const int BAND_800_RX_MIN = (851 * MHZ_TO_HZ);
        private const int BAND_800_RX_MAX = (869 * MHZ_TO_HZ);

        private const int BAND_700_TX_MIN_1 = (763 * MHZ_TO_HZ);
        private const int BAND_700_TX_MAX_1 = (776 * MHZ_TO_HZ);

        private const int BAND_700_TX_MIN_2 = (793 * MHZ_TO_HZ);
        private const int BAND_700_TX_MAX_2 = (806 * MHZ_TO_HZ);

        private const int BAND_800_TX_MIN_1 = (851 * MHZ_TO_HZ);
        private const int BAND_800_TX_MAX_1 = (869 * MHZ_TO_HZ);

        private const int BAND_800_TX_MIN_2 = (806 * MHZ_TO_HZ);
        private const int BAND_800_TX_MAX_2 = (824 * MHZ_TO_HZ);

        private const int BAND_800_TX_SPECIAL_806 = (806 * MHZ_TO_HZ);

        private const int BAND_VHF_TX_OFFSET = 0;
        private const int BAND_UHF_TX_OFFSET = 0;
        private const int BAND_700_TX_OFFSET = (30 * MHZ_TO_HZ);
        private const int BAND_800_TX_OFFSET = (-45 * MHZ_TO_HZ);

        #endregion Private Constants

        #region Public Methods

        // Constructor
        public ltyGenericFreq(string name, string freqStr, long minHz, long maxHz, long stepHz, long displayScale, bool allowZero, bool allowNegative)
        {
            m_MinHz = minHz;
            m_MaxHz = maxHz;
            m_StepSizeHz = stepHz;
            m_DisplayScale = displayScale;
            m_Name = name;
            m_AllowZero = allowZero;
            m_AllowNegative = allowNegative;

            try
            {
                myFloatHz = Convert.ToDouble(freqStr);
                // The parsed value is truncated toward zero, not rounded, so "851012500.9" becomes
                // 851012500 Hz.
                m_FreqHz = (int)myFloatHz;
                // For example, 851012500 with a scale of 1000000 becomes 851.0125, and "F6"
                // formats it as "851.012500".
                double tmpDouble = myFloatHz / m_DisplayScale;

                // Need to get the number of trailing zeros which is
                // always one less than number of digits of scale
                int trailingZeros = m_DisplayScale.ToString().Length - 1;
                string formatStr = "F" + trailingZeros.ToString();
                m_FormattedFloatStr = tmpDouble.ToString(formatStr);
                m_Band = GetBandType();

                // Only scales of 1000 and 1000000 get a real unit label; any other scale gets
                // "Unknown Unit".
                switch (m_DisplayScale)
                {
                    case 1000:
                        m_UnitStr = " KHz";
                        break;
                    case 1000000:
                        m_UnitStr = " MHz";
                        break;
                    default:
                        m_UnitStr = "Unknown Unit";
                        break;
                }
            }
            catch (Exception)
            {
                m_Band = E_FreqBand_t.E_Invalid;
            }
            finally
            {
                // Runs on both the success and the failure path, so validity always matches the
                // band set just above it.
                m_IsValid = m_Band != E_FreqBand_t.E_Invalid ? true : false;
            }
        }

        // Returns a message describing the range of the valid entries
        public string GetValidFreqMessage()
        {
            // For min 136000000, max 174000000 and scale 1000000, the message reads "... is
            // 136.000000 MHz to 174.000000 MHz". When negatives are allowed, each bound is
            // prefixed with "+/-".
            int trailingZeros = m_DisplayScale.ToString().Length - 1;
            string formatStr = "F" + trailingZeros.ToString();

            float freqMin = (float)m_MinHz / (float)m_DisplayScale;
            float freqMax = (float)m_MaxHz / (float)m_DisplayScale;

            string validFreqStr = "Valid Frequency range for " + m_Name + 
                " is " + (m_AllowNegative ? "+/-" : "")  + freqMin.ToString(formatStr) + m_UnitStr + " to " + (m_AllowNegative ? "+/-" : "")  + freqMax.ToString(formatStr) + m_UnitStr;
            return validFreqStr;
        }

        public long GetAsIntHz()
        {
            return m_FreqHz;
        }

        /// <summary>
        /// Re-evaluates band and validity, but leaves myFloatHz and the formatted string unchanged.
        /// </summary>
        public void SetAsIntHz(long freqInHz)
        {
            m_FreqHz = freqInHz;
            m_Band = GetBandType();
            m_IsValid = m_Band != E_FreqBand_t.E_Invalid ? true : false;
        }

        public string GetAsFormattedFloatStr()
        {
            return m_FormattedFloatStr;
        }

        /// <summary>
        /// Expects the text in display units. For example, "851.0125" times 1000000 is 851012500
        /// Hz, and Math.Round rounds a .5 midpoint to the even neighbour. If parsing fails, only
        /// m_IsValid changes, and the frequency and band keep their earlier values.
        /// </summary>
        public void SetFormattedStr(string formattedStr)
        {
            try
            {
                myFloatHz = Convert.ToDouble(formattedStr);
                myFloatHz *= m_DisplayScale;
                m_FreqHz = (int)Math.Round(myFloatHz);
                m_Band = GetBandType();
                m_IsValid = m_Band != E_FreqBand_t.E_Invalid ? true : false;
            }
            catch (Exception)
            {
                m_IsValid = false;
            }
        }

        public bool IsValid()
        {
            return m_IsValid;
        }

        public E_FreqBand_t GetBandType()
        {
            // Applies the caller's min/max range first and the fixed band tables second. All
            // bounds are inclusive, so exactly 174 MHz still counts as VHF.
            E_FreqBand_t returnValue = E_FreqBand_t.E_Invalid;
            long unsignedFreqHz;
            if (m_AllowNegative)
            {
                // With negatives allowed, -460000000 is checked as 460000000 and comes out as UHF.
                unsignedFreqHz = Math.Abs(m_FreqHz);
            }
            else
            {
                unsignedFreqHz = m_FreqHz; 
            }

            if ((unsignedFreqHz >= m_MinHz) && (unsignedFreqHz <= m_MaxHz))
            {
                if ((unsignedFreqHz >= BAND_VHF_MIN_HZ) && (unsignedFreqHz <= BAND_VHF_MAX_HZ))
                {
                    returnValue = E_FreqBand_t.E_VHF;
                }
                else if ((unsignedFreqHz >= BAND_UHF_MIN) && (unsignedFreqHz <= BAND_UHF_MAX))
                {
                    returnValue = E_FreqBand_t.E_UHF;
                }
                else if ((unsignedFreqHz >= BAND_700_RX_MIN) && (unsignedFreqHz <= BAND_700_RX_MAX))
                {
                    returnValue = E_FreqBand_t.E_700;
                }
                else if ((unsignedFreqHz >= BAND_800_RX_MIN) && (unsignedFreqHz <= BAND_800_RX_MAX))
                {
                    returnValue = E_FreqBand_t.E_800;
                }
                else
                {
                    // A value inside min/max that matches no table, such as 600 MHz, is still
                    // valid, just unclassified.
                    returnValue = E_FreqBand_t.E_Unknown;
                }
            }
            else if (m_AllowZero && (m_FreqHz == 0))
            {
                returnValue = E_FreqBand_t.E_Unknown;
            }
            else
            {
                returnValue = E_FreqBand_t.E_Invalid;
            }

            return returnValue;
        }

        public void RoundToStep(int interval)
        {
            int freqInt = (int)(m_FreqHz);

            // Snaps to the nearest multiple of interval. For example, 851006000 Hz with interval
            // 12500 gives about 68080.48, which rounds to 68080 and yields 851000000 Hz. The
            // division is done in single precision.
            freqInt = (int)Math.Round((double)((float)freqInt / interval)) * interval;
            m_FreqHz = (int)(freqInt);
            
            // Rebuilds the double value and formatted string the same way the constructor does, so
            // the text matches the rounded hertz value.
            myFloatHz = Convert.ToDouble(m_FreqHz.ToString());
            double tmpDouble = myFloatHz / m_DisplayScale;

            // Need to get the number of trailing zeros which is
            // always one less than number of digits of scale
            int trailingZeros = m_DisplayScale.ToString().Length - 1;
            string formatStr = "F" + trailingZeros.ToString();
            m_FormattedFloatStr = tmpDouble.ToString(formatStr);
            m_Band = GetBandType();
            m_IsValid = m_Band != E_FreqBand_t.E_Invalid ? true : false;
        }
        #endregion Public Methods

        public object Clone()
        {
            // MemberwiseClone copies every field by value. Because each field is a number, bool,
            // enum or string, changing the clone never affects the original.
            ltyGenericFreq newObject = this.MemberwiseClone() as ltyGenericFreq;
            return newObject;
        }
    }
}
