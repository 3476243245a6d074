/*
 * Lists the choices for a three-position switch by their display names, and offers methods that
 * test a text value against them or normalise it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data.Common;
using System.Linq.Expressions;

namespace Liberty.ltyClasses
{
    public class ltyTblThreePositionButton : ltyCollection
    {
        public enum E_ThreePositionSwitch_t
        {
            [Default]
            [DisplayName("Disabled")]
            disabled = 0,
            [DisplayName("Zone Select")]
            zoneSelect,
            [DisplayName("Scan Select")]
            scanSelect,
            [DisplayName("Monitor")]
            monitor,
        };
        public static readonly E_ThreePositionSwitch_t defaultThreePositionSwitchType = ltyEnumHelper.getDefaultValue<E_ThreePositionSwitch_t>();
        /// <summary>
        /// Static initialisers run in textual order, so this runs after the field above and takes
        /// the display name of the [Default] member.
        /// </summary>
        public static readonly string DEFAULT_VALUE = defaultThreePositionSwitchType.toDisplayString();

        /// <summary>
        /// The value is valid when parsing succeeds; any exception from the parser counts as
        /// invalid.
        /// </summary>
        public static bool isThreePositionSwitchTypeValid(string value)
        {
            try { ltyEnumHelper.parse<E_ThreePositionSwitch_t>(value); return true; }
            catch { }
            return false;
        }

        /// <summary>
        /// Returns the matching display name in its stored spelling, ignoring case, or null when
        /// none matches.
        /// </summary>
        public static string coerceThreePositionSwitchType(string value)
        {
            return ltyEnumHelper.getDisplayNames<E_ThreePositionSwitch_t>().Find(
                ((x) => x.Equals(value, StringComparison.OrdinalIgnoreCase)));
        }
        public ltyTblThreePositionButton()
            : base()
        {
            m_Items = new ArrayList(ltyEnumHelper.getDisplayNames<E_ThreePositionSwitch_t>());
        }
    }
}
