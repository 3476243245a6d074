/*
 * Defines the emergency mode choices with their display texts, plus static helpers that list the
 * texts, test a string, and match one case-insensitively, all built on ltyEnumHelper.
 */
using System.Collections.Generic;
using System;

namespace Liberty.ltyClasses
{
    public class ltyTblEmergencyMode
    {
        public enum E_EmergencyMode_t
        {
            [DisplayName("Disabled"), Default]
            disabled,
            [DisplayName("Alarm")]
            alarm,
            [DisplayName("Call")]
            call,
            [DisplayName("Alarm and Call")]
            alarmAndCall,
        }

        /// <summary>
        /// Taken from ltyEnumHelper.getDefaultValue. The member marked Default here is disabled.
        /// </summary>
        public static readonly E_EmergencyMode_t defaultEmergencyModeType = ltyEnumHelper.getDefaultValue<E_EmergencyMode_t>();

        public static List<string> emergencyModes
        {
            get
            {
                return ltyEnumHelper.getDisplayNames<E_EmergencyMode_t>();
            }
        }

        public static bool isEmergencyModeTypeValid(string value)
        {
            try
            {
                // Any exception from parse yields false, and the parsed value is discarded.
                ltyEnumHelper.parse<E_EmergencyMode_t>(value);
                return true;
            }
            catch { }
            return false;
        }

        public static string coerceEmergencyModeType(string value)
        {
            // Returns the listed display name that matches ignoring case, or null when none
            // matches, as List.Find does for strings. If the list holds these DisplayName texts,
            // "alarm and call" gives "Alarm and Call".
            return ltyEnumHelper.getDisplayNames<E_EmergencyMode_t>().Find(
                x => x.Equals(value, StringComparison.OrdinalIgnoreCase)
                );
        }
    }
}
