/*
 * Defines the top red button functions with fixed numeric values 0 to 4 and their display texts,
 * plus a collection whose items are those texts.
 */
using System;

namespace Liberty.ltyClasses
{
    public class ltyTblTopRedButton : ltyCollection
    {
        public enum E_TopRedButton_t
        {
            [DisplayName("Disabled"), Default]
            disabled = 0,
            [DisplayName("Emergency")]
            emergency = 1,
            [DisplayName("Talk around")]
            talkAround = 2,
            [DisplayName("Hi/Lo Power")]
            hiLowPower = 3,
            [DisplayName("Zeroize")]
            zeroize = 4,
        }

        /// <summary>
        /// DEFAULT_VALUE must stay below this field, because static initializers run in text order.
        /// If it moved above, it would convert the enum's zero value instead of the helper's
        /// default.
        /// </summary>
        public static readonly E_TopRedButton_t defaultTopRedButtonType = ltyEnumHelper.getDefaultValue<E_TopRedButton_t>();
        public static readonly string DEFAULT_VALUE = defaultTopRedButtonType.toDisplayString();

        public static bool isTopRedButtonTypeValid(string value)
        {
            try
            {
                ltyEnumHelper.parse<E_TopRedButton_t>(value);
                return true;
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Case-insensitive lookup that returns the listed display text, or null when nothing
        /// matches, so callers must handle null.
        /// </summary>
        public static string coerceTopRedButtonType(string value)
        {
            return ltyEnumHelper.getDisplayNames<E_TopRedButton_t>().Find(
                x => x.Equals(value, StringComparison.OrdinalIgnoreCase)
                );
        }

        public ltyTblTopRedButton()
        {
            // Fills the base class's m_Items with the display names, so the collection lists the
            // same texts the coerce helper searches.
            m_Items = new System.Collections.ArrayList( ltyEnumHelper.getDisplayNames<E_TopRedButton_t>());
        }
    }
}
