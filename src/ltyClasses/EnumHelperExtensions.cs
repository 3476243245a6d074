/*
 * Gives each radio-configuration enum used by the tables and objects a toDisplayString extension
 * method, and gives strings a tryParse<T> extension. Every toDisplayString overload hands its
 * value to ltyEnumHelper.getDisplayName, so all these enums share one mapping from value to
 * display text. ltyTableScanlist, for example, stores
 * ltyScanlist.defaultScanlistType.toDisplayString() in a new row's ScanType column and puts the
 * Mixed type's display text into its error messages. The overloads are typed one per enum rather
 * than generic, so toDisplayString from this class is available only on the enums listed here. No
 * state is kept, and each call stands alone.
 */
namespace Liberty.ltyClasses
{
    using Liberty.ltyClasses.ltyTables;
    using Liberty.ltyClasses.ltyObjects;
    using Liberty.ssClasses;

    public static class EnumHelperExtensions
    {
        /// <summary>
        /// Delegates to ltyEnumHelper.getDisplayName. Every overload below repeats this unchanged,
        /// and only the parameter type differs, so a new enum needs its own overload here before
        /// toDisplayString can be called on it.
        /// </summary>
        public static string toDisplayString(this ltyChannel.E_SecureSwitch_t type)
        {
            return ltyEnumHelper.getDisplayName(type);
        }

        public static string toDisplayString(this ltyChannel.E_AnalogSquelchMode_t type)
        {
            return ltyEnumHelper.getDisplayName(type);
        }

        public static string toDisplayString(this ltyChannel.E_P25SquelchMode_t type)
        {
            return ltyEnumHelper.getDisplayName(type);
        }

        public static string toDisplayString(this ltyChannel.E_SquelchMode_t type)
        {
            return ltyEnumHelper.getDisplayName(type);
        }

        public static string toDisplayString(this ltyChannel.E_Channel_t type)
        {
            return ltyEnumHelper.getDisplayName(type);
        }

        public static string toDisplayString(this ltyNetwork.E_DataRegistration_t type)
        {
            return ltyEnumHelper.getDisplayName(type);
        }

        public static string toDisplayString(this ltyNetwork.EmergencyType type)
        {
            return ltyEnumHelper.getDisplayName(type);
        }

        public static string toDisplayString(this ltyNetwork.E_TrunkingSystemModulation_t type)
        {
            return ltyEnumHelper.getDisplayName(type);
        }

        public static string toDisplayString(this ltyNetwork.E_NetworkMDCLocation type)
        {
            return ltyEnumHelper.getDisplayName(type);
        }

        public static string toDisplayString(this ltyNetwork.E_MdcEmergencyPoliteRetryCounter_t type)
        {
            return ltyEnumHelper.getDisplayName(type);
        }

        public static string toDisplayString(this ltyNetwork.E_MdcEmergencyHotMicDuration_t type)
        {
            return ltyEnumHelper.getDisplayName(type);
        }

        public static string toDisplayString(this ltyTextIconColor.E_Color_t type)
        {
            return ltyEnumHelper.getDisplayName(type);
        }

        public static string toDisplayString(this ltyTblSecurity.E_Secure_t type)
        {
            return ltyEnumHelper.getDisplayName(type);
        }

        public static string toDisplayString(this ltyEncryptionKey.E_KEY_ALGORTITHM_T type)
        {
            return ltyEnumHelper.getDisplayName(type);
        }

        public static string toDisplayString(this ltyTblThreePositionButton.E_ThreePositionSwitch_t type)
        {
            return ltyEnumHelper.getDisplayName(type);
        }

        public static string toDisplayString(this ltyTblTwoPositionButton.E_TwoPositionSwitch_t type)
        {
            return ltyEnumHelper.getDisplayName(type);
        }

        public static string toDisplayString(this ltyTblTopRedButton.E_TopRedButton_t type)
        {
            return ltyEnumHelper.getDisplayName(type);
        }

        public static string toDisplayString(this ltyTblSideButton.E_SideButton_t type)
        {
            return ltyEnumHelper.getDisplayName(type);
        }

        public static string toDisplayString(this ltyPersonality.EmergencyTalkgroupType type)
        {
            return ltyEnumHelper.getDisplayName(type);
        }

        /// <summary>
        /// E_OnOff_t and E_YesNo_t are named without an outer class, unlike the other enums here,
        /// which are nested in table, object or global classes.
        /// </summary>
        public static string toDisplayString(this E_OnOff_t type)
        {
            return ltyEnumHelper.getDisplayName(type);
        }

        public static string toDisplayString(this E_YesNo_t type)
        {
            return ltyEnumHelper.getDisplayName(type);
        }

        public static string toDisplayString(this ltyGlobal.E_TransmitInhibit_t type)
        {
            return ltyEnumHelper.getDisplayName(type);
        }

        public static string toDisplayString(this ltyGlobal.E_ConventionalRxTek_t type)
        {
            return ltyEnumHelper.getDisplayName(type);
        }

        /// <summary>
        /// This text is what ltyTableScanlist.AddDefault writes into a new row's ScanType column.
        /// Changing the scanlist type's display name therefore changes what new rows hold.
        /// </summary>
        public static string toDisplayString(this ltyScanlist.E_Scanlist_Type type)
        {
            return ltyEnumHelper.getDisplayName(type);
        }

        public static string toDisplayString(this ltyGlobal.E_MultimodeRevert_t type)
        {
            return ltyEnumHelper.getDisplayName(type);
        }

        public static string toDisplayString(this ltyGlobal.E_SoftKey_t type)
        {
            return ltyEnumHelper.getDisplayName(type);
        }

        public static string toDisplayString(this ltyTblEmergencyMode.E_EmergencyMode_t type)
        {
            return ltyEnumHelper.getDisplayName(type);
        }

        public static string toDisplayString(this ltyPersonality.E_Conversation_t type)
        {
            return ltyEnumHelper.getDisplayName(type);
        }

        /// <summary>
        /// Reads a stored display name back as its enum value, as ltyEnumHelper.tryParse does.
        /// </summary>
        public static bool tryParse<T>(this string value, out T field)
        {
            // Forwards to ltyEnumHelper.tryParse with the same type argument. No constraint limits
            // T to enums here, so any type argument compiles.
            return ltyEnumHelper.tryParse<T>(value, out field);
        }

    }
}
