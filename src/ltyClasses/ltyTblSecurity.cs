/*
 * Defines the clear, encrypted and select security choices, with clear marked as the default, and
 * helpers built on ltyEnumHelper that check or normalise a text value against them.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace Liberty.ltyClasses
{
    public static class ltyTblSecurity
    {
        public enum E_Secure_t
        {
            [DisplayName("Clear"), Default]
            clear,
            [DisplayName("Encrypted")]
            encrypted,
            [DisplayName("Select")]
            select
        }

        public static List<string> secureTypes { get { return ltyEnumHelper.getDisplayNames<E_Secure_t>(); } }
        public static readonly E_Secure_t defaultSecureType = ltyEnumHelper.getDefaultValue<E_Secure_t>();

        public static bool isSecureTypeValid(string value)
        {
            try
            {
                ltyEnumHelper.parse<E_Secure_t>(value);
                return true;
            }
            catch
            {
            }
            return false;
        }

        public static string coerceSecureType(string value)
        {
            // Matches the display names ignoring case and returns the listed spelling, such as
            // "Encrypted" for "ENCRYPTED". List.Find returns null when nothing matches.
            return ltyEnumHelper.getDisplayNames<E_Secure_t>().Find(
                delegate(String x)
                {
                    return x.Equals(value, StringComparison.OrdinalIgnoreCase);
                }
                );
        }
    }
}
