/*
 * Records which kinds of change were made to each network id, as a set of bit flags, and keeps
 * those records in a list searchable by id. Callers add flags with SetFlag and read them back
 * through the Is checks; the list only stores items, so changing an item it returned changes the
 * stored item.
 */
using System.Windows.Forms;

namespace Liberty.ltyUI
{
    class ModifiedNetworkItem
    {
        /// <summary>
        /// Each value is a distinct power of two so flags combine; for example 1 | 4 = 5 means
        /// conventional and MDC both changed.
        /// </summary>
        public enum E_ModifiedFlags
        {
            ConventionalModified = 1,
            TrunkingModified = 2,
            MDC_Modified = 4
        };
        private int m_NetworkId;
        public int NetworkId { get { return m_NetworkId; } set { m_NetworkId = value; } }

        /// <summary>
        /// Zero means nothing changed, since no member is named for it.
        /// </summary>
        private E_ModifiedFlags m_ModifiedFlags;

        public ModifiedNetworkItem()
        {
            m_ModifiedFlags = 0;
        }
        public ModifiedNetworkItem(int networkId)
        {
            this.NetworkId = networkId;
            this.m_ModifiedFlags = 0;
        }

        public void SetFlag(E_ModifiedFlags mFlag)
        {
            // OR only accumulates bits, so once a flag is set, no shown method clears it.
            m_ModifiedFlags |= mFlag;
        }
        public bool IsModified()
        {
            // Any nonzero combination, even a single flag, counts as modified.
            if (m_ModifiedFlags == 0)
                return false;
            return true;

        }
        public bool IsTrunkingModified()
        {
            if ((m_ModifiedFlags & E_ModifiedFlags.TrunkingModified) == E_ModifiedFlags.TrunkingModified)
                return true;
            return false;
        }
        public bool IsConventionalModified()
        {
            if ((m_ModifiedFlags & E_ModifiedFlags.ConventionalModified) == E_ModifiedFlags.ConventionalModified)
                return true;
            return false;
        }
        public bool IsMDCModified()
        {
            if ((m_ModifiedFlags & E_ModifiedFlags.MDC_Modified) == E_ModifiedFlags.MDC_Modified)
                return true;
            return false;
        }
    }

    class ListOfModifiedNetworks
    {
        private System.Collections.ArrayList myList = new System.Collections.ArrayList();

        public ListOfModifiedNetworks()
        {
        }

        /// <summary>
        /// No duplicate check is made, so two items may share an id; IndexOf then finds only the
        /// first.
        /// </summary>
        public void Add(ModifiedNetworkItem myModifiedItem)
        {
            myList.Add(myModifiedItem);
        }

        public int IndexOf(int networkId)
        {
            ModifiedNetworkItem myItem;
            // Stays -1 when nothing matches, including when the list is empty.
            int i, returnIndex = -1;
            for (i = 0; i < myList.Count; i++)
            {
                myItem = (ModifiedNetworkItem)myList[i];
                if (myItem.NetworkId == networkId)
                {
                    returnIndex = i;
                    break;
                }
            }
            return returnIndex;
        }

        public ModifiedNetworkItem GetItemAtIndex(int i)
        {
            // An index outside 0 to Count() - 1 makes ArrayList throw ArgumentOutOfRangeException.
            return (ModifiedNetworkItem)myList[i];
        }

        public int Count()
        {
            return myList.Count;
        }

    }
}
