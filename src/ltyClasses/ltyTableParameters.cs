/*
 * Holds one table's settings, which are a parent id, a channel name, a receive-only flag and a
 * network id, each behind a plain get/set property over its own field. The params constructor
 * fills all four by position, while the empty constructor leaves them at their defaults.
 */
using System.Windows.Forms;
using System.Data.SQLite;
using Liberty.ssClasses;

namespace Liberty.ltyClasses
{
    class ltyTableParameters
    {
        int m_ParentId;
        string m_ChannelName;
        bool m_ReceiveOnly;
        int m_NetworkId;

        public int NetworkId
        {
            get { return m_NetworkId; }
            set { m_NetworkId = value; }
        }

        public int ParentId
        {
            get
            {
                return m_ParentId;
            }
            set
            {
                m_ParentId = value;
            }
        }

        public string ChannelName
        {
            get
            {
                return m_ChannelName;
            }
            set
            {
                m_ChannelName = value;
            }
        }

        public bool ReceiveOnly
        {
            get
            {
                return m_ReceiveOnly;
            }
            set
            {
                m_ReceiveOnly = value;
            }
        }

        public ltyTableParameters(params object[] paramlist)
        {
            // The arguments must come in the order int, string, bool, int. Fewer than four throws
            // IndexOutOfRangeException, and a wrongly typed value (even a boxed long for an int)
            // throws InvalidCastException.
            m_ParentId = (int)paramlist[0];
            m_ChannelName = (string)paramlist[1];
            m_ReceiveOnly = (bool)paramlist[2];      
            m_NetworkId = (int)paramlist[3];
        }

        public ltyTableParameters()
        {
            // The numeric ids stay 0 and ChannelName stays null until set.
            m_ReceiveOnly = false;
        }
    }
}
