/*
 * Builds the selectable transmit power levels for one frequency band as ascending strings with one
 * decimal place, and answers minimum, maximum and default queries from that list. The constructor
 * copies the band's array into the list, and a band with no matching case leaves it empty.
 * normalize reformats any numeric string to the same one-decimal form so it can be compared with
 * list entries.
 */
using System.Collections.Generic;

namespace Liberty.ltyClasses {
    public class ltyTblTxPower {
        public static readonly double[] POWER_VHF = {0.1, 0.5, 1.0, 2.0, 3.0, 4.0, 5.0};
        /// <summary>
        /// UHF shares the VHF array instance, so both bands offer identical levels.
        /// </summary>
        public static readonly double[] POWER_UHF = POWER_VHF;
		public static readonly double[] POWER_700 = {0.1, 0.5, 1.0, 2.0, 2.5};
        public static readonly double[] POWER_800 = {0.1, 0.5, 1.0, 2.0, 3.0};

        private const double POWER_MIN_DEFAULT = 1.0;
        private const double POWER_MAX_DEFAULT = 5.0;

        private ltyFreq.E_FreqBand_t m_Band;
        private List<string> m_PowerSetting;

        public ltyTblTxPower(ltyFreq.E_FreqBand_t band) {
            m_Band = band;
            m_PowerSetting = new List<string>();

            switch (band) {
                case ltyFreq.E_FreqBand_t.E_UHF:
                    // ToString("0.0") uses the current culture and always keeps one decimal, so
                    // 1.0 becomes "1.0" rather than "1".
                    foreach (double power in POWER_UHF) { m_PowerSetting.Add(power.ToString("0.0")); }
                    break;
                case ltyFreq.E_FreqBand_t.E_VHF:
                    foreach (double power in POWER_VHF) { m_PowerSetting.Add(power.ToString("0.0")); }
                    break;
                case ltyFreq.E_FreqBand_t.E_700:
                    foreach (double power in POWER_700) { m_PowerSetting.Add(power.ToString("0.0")); }
                    break;
                case ltyFreq.E_FreqBand_t.E_800:
                    foreach (double power in POWER_800) { m_PowerSetting.Add(power.ToString("0.0")); }
                    break;
            }
        }

        public List<string> GetPowerSettingList() {
            return m_PowerSetting;
        }

        public string GetMinAllowedPowerForBand() {
            // Relies on the arrays being ascending, so index 0 is the lowest level, "0.1" for
            // every listed band. An empty list makes this throw ArgumentOutOfRangeException.
            return m_PowerSetting[0];
        }

        public string GetMaxAllowedPowerForBand() {
            // The last entry is the highest level, for example "2.5" for E_700.
            return m_PowerSetting[m_PowerSetting.Count - 1];
        }

        public float GetMaxAllowedPowerForBandAsFloat() {
            // Parses the formatted maximum back, so "3.0" for E_800 gives 3.0f.
            return float.Parse(GetMaxAllowedPowerForBand());
        }

        public string GetMinDefault() {
            return POWER_MIN_DEFAULT.ToString("0.0");
        }

        public string GetMaxDefault() {
            switch (m_Band)
            {
                case ltyFreq.E_FreqBand_t.E_VHF:
                    return 5.0f.ToString("0.0");
                case ltyFreq.E_FreqBand_t.E_UHF:
                    return 5.0f.ToString("0.0");
                case ltyFreq.E_FreqBand_t.E_700:
                    return 2.5f.ToString("0.0");
                case ltyFreq.E_FreqBand_t.E_800:
                    return 3.0f.ToString("0.0");
                default:
                    // Bands without a case fall back to the minimum default, "1.0".
                    return GetMinDefault();
            }
        }

        public static string normalize(string data) {
            double power = 0.0;

            // Non-numeric input is returned unchanged, while numeric input such as "2" or "2.50"
            // becomes "2.0" or "2.5".
            if (double.TryParse(data, out power)) {
                data = power.ToString("0.0");
            }

            return data;
        }
    }
}
