/*
 * Parses a talkgroup id entered as text and records whether it fits the range for its direction:
 * receive ids from 0 to 65535 and transmit ids from 1 to 65535. Validity is decided once, in the
 * constructor, and read later through IsValid. GetErrorString gives the range message that matches
 * the direction.
 */
namespace Liberty.ltyClasses
{
    public class ltyTalkgroupId
    {
        public enum E_Talkgroup_Id_Type
        {
            Rx_Talkgroup_Id,
            Tx_Talkgroup_Id,
        }

        public const int MIN_RX_TALKGROUP_ID = 0;
        public const int MIN_TX_TALKGROUP_ID = 1;
        public const int MAX_RX_TALKGROUP_ID = 65535;
        public const int MAX_TX_TALKGROUP_ID = 65535;
        public const int RX_TALKGROUP_ID_DEFAULT = 1;
        public const int TX_TALKGROUP_ID_DEFAULT = 1;

        public static readonly ltyRange<int> rxTalkGroupIdRange = new ltyRange<int>(MIN_RX_TALKGROUP_ID, MAX_RX_TALKGROUP_ID);
        public static readonly ltyRange<int> txTalkGroupIdRange = new ltyRange<int>(MIN_TX_TALKGROUP_ID, MAX_TX_TALKGROUP_ID);

        private bool m_IsValid;
        private ltyTalkgroupId.E_Talkgroup_Id_Type m_TalkGroupIdType;
        private int m_TalkgroupId;

        //-----------------------------------------------------------------------
        public ltyTalkgroupId(string strValue, E_Talkgroup_Id_Type type)
        {
            m_TalkGroupIdType = type;
            if (strValue == string.Empty)
            {
                m_IsValid = false;
            }
            else
            {
                try
                {
                    // Decimal parse; any exception it throws is caught below and treated as
                    // invalid.
                    m_TalkgroupId = int.Parse(strValue);

                    if (type == E_Talkgroup_Id_Type.Rx_Talkgroup_Id)
                    {
                        if ((m_TalkgroupId >= MIN_RX_TALKGROUP_ID) && (m_TalkgroupId <= MAX_RX_TALKGROUP_ID))
                        {
                            m_IsValid = true;
                        }
                    }
                    else
                    {
                        if ((m_TalkgroupId >= MIN_TX_TALKGROUP_ID) && (m_TalkgroupId <= MAX_TX_TALKGROUP_ID))
                        {
                            m_IsValid = true;
                        }
                    }
                }
                catch
                {
                    m_IsValid = false;
                }
            }
        }

        //-----------------------------------------------------------------------
        public bool IsValid()
        {
            return m_IsValid;
        }

        //-----------------------------------------------------------------------
        public string GetErrorString()
        {
            return GetErrorString(m_TalkGroupIdType);
        }

        //-----------------------------------------------------------------------
        public static string GetErrorString(E_Talkgroup_Id_Type type)
        {
            switch (type)
            {
                case E_Talkgroup_Id_Type.Rx_Talkgroup_Id:
                    return "Rx Talkgroup Id must be between " + MIN_RX_TALKGROUP_ID.ToString() + " and " + MAX_RX_TALKGROUP_ID.ToString();
                case E_Talkgroup_Id_Type.Tx_Talkgroup_Id:
                    return "Tx Talkgroup Id must be between " + MIN_TX_TALKGROUP_ID.ToString() + " and " + MAX_TX_TALKGROUP_ID.ToString();
                // An enum value outside the two known types gives an empty message.
                default:
                    return string.Empty;
            }
        }
    }
}
