/*
 * Lists the side button functions as display names and checks or normalises text against them, all
 * through ltyEnumHelper applied to E_SideButton_t.
 */
namespace Liberty.ltyClasses
{
    using System;
    using System.Collections;

    /// <summary>
    /// This class represents a side button.
    /// </summary>
    public class ltyTblSideButton : ltyCollection
    {
        /// <summary>DefaultSideButton</summary>
        public static readonly E_SideButton_t defaultSideButtonType = ltyEnumHelper.getDefaultValue<E_SideButton_t>();

        /// <summary>DEFAULT_VALUE</summary>
        public static readonly string DEFAULT_VALUE = defaultSideButtonType.toDisplayString();

        /// <summary>Checks whether a side button type value is valid.</summary>
        public static bool isSideButtonTypeValid(string value)
        {
            // Validity depends only on whether parsing throws; any exception, whatever its kind,
            // counts as invalid.
            try
            {
                ltyEnumHelper.parse<E_SideButton_t>(value);
                return true;
            }
            catch
            {
            }

            return false;
        }

        /// <summary>Coerce a side button type by value.</summary>
        public static string coerceSideButtonType(string value)
        {
            // Matches ignoring case and returns the listed spelling, so "scan/priority" comes back
            // as "Scan/Priority"; text that matches no name gives Find's default result.
            return ltyEnumHelper.getDisplayNames<E_SideButton_t>().Find(
                delegate(string x)
                {
                    return x.Equals(value, StringComparison.OrdinalIgnoreCase);
                });
        }

        /// <summary>Constructor of ltyTblSideButton</summary>
        public ltyTblSideButton()
        {
            // The selectable items are the display names, in the order the helper returns them.
            m_Items = new System.Collections.ArrayList(ltyEnumHelper.getDisplayNames<E_SideButton_t>());
        }

        /// <summary>Types of side button</summary>
        public enum E_SideButton_t
        {
            /// <summary>
            /// Marked as the default member, from which defaultSideButtonType and DEFAULT_VALUE are
            /// derived through the helper.
            /// </summary>
            [Default]
            [DisplayName("Disabled")]
            disabled,
            /// <summary>
            /// Backlight is pinned to 1, so with disabled at 0 the following members count up to
            /// zeroize at 13.
            /// </summary>
            [DisplayName("Backlight")] backlight = 1,
            [DisplayName("Hi/Lo Power")] hiLoPower,
            [DisplayName("Keypad Disable")] keypadDisable,
            [DisplayName("Location")] location,
            [DisplayName("Monitor")] monitor,
            [DisplayName("Nuisance Delete")] nuisanceDelete,
            [DisplayName("Site Change")] siteChange,
            [DisplayName("Scan")] scan,
            [DisplayName("Scan/Priority")] scanPriority,
            [DisplayName("Talk around")] talkAround,
            [DisplayName("Zone Hotkey")] zoneHotkey,
            [DisplayName("Surveillance Mode")] surveillanceMode,
            [DisplayName("Zeroize")] zeroize
        }
    }
}
