/*
 * Defines the choices for a two-position switch and exposes them by display name. A new collection
 * fills its items with the enum's display names, and static helpers test or match a string against
 * those names. The default value and its display string are fixed once in static fields, taken
 * from ltyEnumHelper.
 */
using System;

namespace Liberty.ltyClasses
{
    public class ltyTblTwoPositionButton : ltyCollection
    {
        public enum E_TwoPositionSwitch_t : int
        {
            [DisplayName("Disabled")]
            [Default]
            disabled,

            [DisplayName("Encryption")]
            encryption,

            [DisplayName("Talk around")]
            talkAround,

            [DisplayName("Hi/Lo Power")]
            hiLowPower
        };

		public static readonly E_TwoPositionSwitch_t defaultTwoPositionSwitchType =
				ltyEnumHelper.getDefaultValue<E_TwoPositionSwitch_t>();

		public static readonly string DEFAULT_VALUE = defaultTwoPositionSwitchType.toDisplayString();

		/// <summary>
		/// Any exception from parsing counts as invalid, so a bad string gives false instead of
		/// throwing.
		/// </summary>
		public static bool isTwoPositionSwitchTypeValid(string value)
		{
			try
			{
				ltyEnumHelper.parse<E_TwoPositionSwitch_t>(value);
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Display/Parse expecting an input of display string only
		/// </summary>
		/// <param name="value">Display string to test for</param>
		/// <returns>Will return value of display string or null if fail</returns>
		public static string coerceTwoPositionSwitchType(string value)
		{
            // Matching ignores case and returns the stored spelling of the matching name; a string
            // that matches no name gives null.
            return ltyEnumHelper.getDisplayNames<E_TwoPositionSwitch_t>().Find(x => x.Equals(value, StringComparison.OrdinalIgnoreCase));
		}

        public ltyTblTwoPositionButton()
        {
            // Items are the display names, in the order ltyEnumHelper lists them.
            this.m_Items = new System.Collections.ArrayList(ltyEnumHelper.getDisplayNames<E_TwoPositionSwitch_t>());
        }
    }
}
