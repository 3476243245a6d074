using System.Data;
using Liberty.ltyClasses.ltyObjects;

namespace Liberty.ltyClasses
{
    /// <summary>
    /// One trunking personality (TablePersonality): the network it uses, its scanlist and the
    /// talkgroups it reverts to in an emergency (TG) and for announcements (ATG); -1 means none.
    ///     /// </summary>
    public class ltyPersonality : ltyObject
    {
        public enum E_Conversation_t
        {
            [DisplayName("Group"), Default]
            group,
            [DisplayName("Individual")]
            individual,
        }

        public enum EmergencyTalkgroupType
        {
            [DisplayName("Selected"), Default]
            selected,
            [DisplayName("Revert")]
            revert,
        }

        private RadioDBCEDataSet.TablePersonalityRow myDBRow;

        public ltyPersonality(RadioDBCEDataSet.TablePersonalityRow curRow) : base(curRow)
        {
            myDBRow = curRow;
        }

        public ltyPersonality() { }

        public override void setRow(DataRow row)
        {
            base.setRow(row);
            myDBRow = (RadioDBCEDataSet.TablePersonalityRow)row;
        }

        public int GetNetworkId() { return myDBRow.NetworkId; }

        public void SetNetworkId(int networkId) { myDBRow.NetworkId = networkId; }

        public int GetTGRevertTG() { return myDBRow.TGRevertTalkgroup; }

        public void SetTGRevertTG(int talkgroupId) { myDBRow.TGRevertTalkgroup = talkgroupId; }

        public int GetATGRevertTG() { return myDBRow.ATGRevertTalkgroup; }

        public void SetATGRevertTG(int talkgroupId) { myDBRow.ATGRevertTalkgroup = talkgroupId; }

        public int scanlistId
        {
            get { return myDBRow.ScanlistId; }
            set { myDBRow.ScanlistId = value; }
        }

        public string conversationType
        {
            get { return myDBRow.ConversationType; }
            set { myDBRow.ConversationType = value; }
        }

        public string emergencyTalkgroup
        {
            get { return myDBRow.EmergencyTalkgroup; }
            set { myDBRow.EmergencyTalkgroup = value; }
        }

        public string hotMicDuration
        {
            get { return myDBRow.HotMicDuration; }
            set { myDBRow.HotMicDuration = value; }
        }

        public string retryCounter
        {
            get { return myDBRow.RetryCounter; }
            set { myDBRow.RetryCounter = value; }
        }

        /// <summary>
        /// Emergency mode is in use when the personality has an emergency revert talkgroup.
        /// </summary>
        public bool IsEmergencyModeEnabled()
        {
            return myDBRow.TGRevertTalkgroup != -1;
        }

        /// <summary>
        /// A personality is dynamic when it owns a talkgroup marked STATE_DYNAMIC (the dynamic
        /// regroup talkgroup of a network).
        /// </summary>
        public bool isDynamic
        {
            get
            {
                RadioDBCEDataSet dataSet = (RadioDBCEDataSet)myDBRow.Table.DataSet;
                foreach (RadioDBCEDataSet.TableTrunkingTalkgroupRow talkgroup in dataSet.TableTrunkingTalkgroup.Select(dataSet.TableTrunkingTalkgroup.OwnerIdColumn.ColumnName + " = " + myDBRow.Id))
                {
                    if (!talkgroup.IsNull(dataSet.TableTrunkingTalkgroup.StateColumn) && talkgroup.State.Contains(STATE_DYNAMIC))
                    {
                        return true;
                    }
                }
                return false;
            }
        }
    }
}
