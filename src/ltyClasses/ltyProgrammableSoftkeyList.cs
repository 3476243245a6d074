/*
 * Holds the fixed catalog of programmable softkeys and uses it to check softkey lists stored as
 * text, one key name per CRLF-separated line. The constructor fills the catalog once, in a set
 * order. Lookup, list validation and the compulsory list all search it by exact, case-sensitive
 * name. ProgrammableSoftkeyItem is one catalog entry: its name, description, whether it is
 * compulsory, and which operating mode it applies to.
 */
using System;
using System.Collections.Generic;

namespace Liberty.ltyClasses
{
    public class ltyProgrammableSoftkeyList
    {
        private List<ProgrammableSoftkeyItem> m_ProgrammableSoftkeyList = new List<ProgrammableSoftkeyItem>();

        public ltyProgrammableSoftkeyList()
        {
            // MENU is the only compulsory entry, and GetListOfCompulsoryItems relies on there
            // being at least one.
            m_ProgrammableSoftkeyList.Add(new ProgrammableSoftkeyItem("MENU", true, ProgrammableSoftkeyItem.E_SoftKeyItemType.Mixed, "Provides access to the radios Menus for control and setup of the radio"));
            m_ProgrammableSoftkeyList.Add(new ProgrammableSoftkeyItem("SCAN", false, ProgrammableSoftkeyItem.E_SoftKeyItemType.Mixed, "Allows the radio-user to turn scan mode ON/OFF"));
            m_ProgrammableSoftkeyList.Add(new ProgrammableSoftkeyItem("DIR", false, ProgrammableSoftkeyItem.E_SoftKeyItemType.Conventional, "Allows the radio-user to enable or disable the Direct Talkaround Mode"));
            m_ProgrammableSoftkeyList.Add(new ProgrammableSoftkeyItem("ENCR", false, ProgrammableSoftkeyItem.E_SoftKeyItemType.Mixed, "Toggle between the radio’s secure encrypted transmissions mode and clear non-encrypted transmissions mode."));
            m_ProgrammableSoftkeyList.Add(new ProgrammableSoftkeyItem("HI/LO", false, ProgrammableSoftkeyItem.E_SoftKeyItemType.Conventional, "Allows the radio-user to toggle between the current conventional channels HI and Low power settings"));
            m_ProgrammableSoftkeyList.Add(new ProgrammableSoftkeyItem("HOME", false, ProgrammableSoftkeyItem.E_SoftKeyItemType.Mixed, "Allows the radio-user to go directly to the predefined Home channel or talkgroup"));
            m_ProgrammableSoftkeyList.Add(new ProgrammableSoftkeyItem("KPAD", false, ProgrammableSoftkeyItem.E_SoftKeyItemType.Mixed, "Allows the radio-user to lock the radio’s keypad"));
            m_ProgrammableSoftkeyList.Add(new ProgrammableSoftkeyItem("LOC", false, ProgrammableSoftkeyItem.E_SoftKeyItemType.Mixed, "Allows the radio user to easily navigate display to Location screen"));
            m_ProgrammableSoftkeyList.Add(new ProgrammableSoftkeyItem("SITEL", false, ProgrammableSoftkeyItem.E_SoftKeyItemType.Trunking, "Allows the radio-user to display the site lock status and toggle between site lock and site unlock mode when operating in Trunking mode."));
            m_ProgrammableSoftkeyList.Add(new ProgrammableSoftkeyItem("SITE", false, ProgrammableSoftkeyItem.E_SoftKeyItemType.Trunking, "Allows the radio-user access to a listing of the available sites"));
            m_ProgrammableSoftkeyList.Add(new ProgrammableSoftkeyItem("PICK", false, ProgrammableSoftkeyItem.E_SoftKeyItemType.Conventional, "Allows for radio-user access to a listing of the available Squelch Pick Lists."));
            m_ProgrammableSoftkeyList.Add(new ProgrammableSoftkeyItem("TONE", false, ProgrammableSoftkeyItem.E_SoftKeyItemType.Mixed, "Allows the radio-user to enable or disable the keypad tone"));
            m_ProgrammableSoftkeyList.Add(new ProgrammableSoftkeyItem("IND", false, ProgrammableSoftkeyItem.E_SoftKeyItemType.Mixed, "Allows the radio-user to make an Individual Call"));
            m_ProgrammableSoftkeyList.Add(new ProgrammableSoftkeyItem("SURV", false, ProgrammableSoftkeyItem.E_SoftKeyItemType.Mixed, "Allows the radio-user to set the Surveillance Mode "));
            m_ProgrammableSoftkeyList.Add(new ProgrammableSoftkeyItem("RKEY", false, ProgrammableSoftkeyItem.E_SoftKeyItemType.Conventional, "Allows the radio-user to initiate a Radio Rekey via OTAR"));
            m_ProgrammableSoftkeyList.Add(new ProgrammableSoftkeyItem("ZERO", false, ProgrammableSoftkeyItem.E_SoftKeyItemType.Mixed, "Allows the radio-user to Zeroize all TEK and KEK keys in the Radio."));
        }

        //Programmable list to be presented to the UI.
        public ProgrammableSoftkeyItem[] getAvailableKeyList()
        {
            // ToArray builds a new array on each call, so callers cannot resize or reorder the
            // catalog. The items themselves are shared, so edits to them change the catalog.
            return m_ProgrammableSoftkeyList.ToArray();
        }

        //Validate the whether the softkey string has valid items and fixes it appropriately
        public string ValidateAndFixSoftKeys(string progsoftKeyString)
        {
            //Split string into array
            string[] splittedSoftKeyList = progsoftKeyString.Split(new string[] { ITEM_DELIMETER_STR }, StringSplitOptions.RemoveEmptyEntries);
            // The split drops empty entries, and order and duplicates are kept. Tracing
            // "MENU\r\n\r\nFOO\r\nSCAN": the parts are MENU, FOO and SCAN, FOO is skipped, and the
            // result is "MENU\r\nSCAN".
            string fixedSoftkeyString = string.Empty;

            int index;
            for (index = 0; index < splittedSoftKeyList.Length; index++)
            {
                string curSoftKey = splittedSoftKeyList[index];
                // check if it is a valid softkeyname
                if (GetSoftKeyItemFromText(curSoftKey) != null)
                {
                    fixedSoftkeyString += curSoftKey;
                    // Whether to add a delimiter depends on position in the split input, not among
                    // the kept items.
                    if (index != splittedSoftKeyList.Length - 1)
                    {
                        fixedSoftkeyString += ITEM_DELIMETER_STR;
                    }
                }
                // oterhwise skip that item
            }

            return fixedSoftkeyString;
        }

        // Gets the list of compulsory items in a key list
        public string GetListOfCompulsoryItems()
        {
            string compulsorySoftkeyList = string.Empty;
            // Walks the catalog in constructor order.
            foreach (ProgrammableSoftkeyItem item in getAvailableKeyList())
            {
                if (item.IsCompulsory)
                {
                    compulsorySoftkeyList += item.Text;
                    compulsorySoftkeyList += ITEM_DELIMETER_STR;
                }
            }
            //Remove the last item delimeter
            compulsorySoftkeyList = compulsorySoftkeyList.Substring(0, compulsorySoftkeyList.Length - ITEM_DELIMETER_STR.Length);
            // With the current catalog the result is "MENU". The Substring above removes the final
            // CRLF and would throw ArgumentOutOfRangeException if no item were compulsory.
            return compulsorySoftkeyList;
        }

        // Gets the softkey item from a text
        public ProgrammableSoftkeyItem GetSoftKeyItemFromText(string text)
        {
            ProgrammableSoftkeyItem item = null;
            int index;
            for (index = 0; index < m_ProgrammableSoftkeyList.Count; index++)
            {
                // The comparison is exact and case-sensitive and the first match wins, so "menu"
                // finds nothing and null is returned.
                if (m_ProgrammableSoftkeyList[index].Text == text)
                {
                    item = m_ProgrammableSoftkeyList[index];
                    break;
                }
            }

            return item;
        }

        /// <summary>
        /// Also the split separator, so "MENU\nSCAN", using bare line feeds, stays one entry and
        /// fails lookup.
        /// </summary>
        private const string ITEM_DELIMETER_STR = "\r\n";
    }
    public class ProgrammableSoftkeyItem
    {
        public enum E_SoftKeyItemType
        { 
            Conventional, //Conventional Operation
            Trunking, //Trunking Operation
            Mixed // Both Conventional and Trunking
        }
        /// <summary>
        /// Only stores the values. The properties stay settable afterward, so catalog entries are
        /// mutable.
        /// </summary>
        public ProgrammableSoftkeyItem(string text, bool isCompulsory, E_SoftKeyItemType type, string description)
        {
            Text = text;
            Description = description;
            IsCompulsory = isCompulsory;
            Type = type;
        }

        public string Text { get; set; }
        public string Description { get; set; }

        public bool IsCompulsory { get; set; }

        public E_SoftKeyItemType Type { get; set; }
    }
}
