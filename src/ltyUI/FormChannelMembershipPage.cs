using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Liberty.ltyClasses;
using Liberty.ltyClasses.ltyObjects;
using Liberty.ssClasses;
using PureComponents.EntrySet.Lists;

namespace Liberty.ltyUI
{
    /// <summary>
    /// A page of scanlists or zones: the owners in the grid and, below, the channels of the
    /// current one in their order beside the configuration's channels that can be added to it.
    /// The channels are Position rows of the owner; texts name the owner by its table nickname.
    /// </summary>
    public class FormChannelMembershipPage : FormGridPage
    {
        /// <summary>
        /// The most channels a scanlist or zone holds, as the scanlist and zone tables check.
        /// </summary>
        private const int MAX_OWNER_CHANNELS = 16;

        /// <summary>
        /// The owner's name in the page's texts: the nickname of its table.
        /// </summary>
        private string m_OwnerName;

        private GroupBox groupBoxChannels;
        private MultiList multiListSelected;
        private GroupBox groupBoxAvailableChannels;
        private MultiList multiListAvailable;
        private Button buttonAdd;
        private Button buttonRemove;

        public FormChannelMembershipPage(Form parentForm, ltyDBManager myDB, ltyLogger objLogger, ltyObjectManager.E_Object_t objType)
            : base(parentForm, myDB, objLogger, objType)
        {
            m_OwnerName = myDBManager.GetTableNickNameViaObjectType(objType);
            InitializeMembership();
            RefreshAllControls();
        }

        /// <summary>
        /// Puts the owner's channels, the add and remove buttons and the available channels
        /// below the grid.
        /// </summary>
        private void InitializeMembership()
        {
            groupBoxChannels = new GroupBox();
            multiListSelected = new MultiList();
            groupBoxAvailableChannels = new GroupBox();
            multiListAvailable = new MultiList();
            buttonAdd = new Button();
            buttonRemove = new Button();

            // Checked items are the ones the buttons move.
            foreach (MultiList multiList in new MultiList[] { multiListSelected, multiListAvailable })
            {
                multiList.Dock = DockStyle.Fill;
                multiList.ShowAlternateItems = true;
                multiList.ShowFlag = false;
                multiList.CheckingMode = MultiListCheckingMode.MultipleItem;
            }
            multiListSelected.Name = "multiListSelected";
            multiListAvailable.Name = "multiListAvailable";

            groupBoxChannels.Controls.Add(multiListSelected);
            groupBoxChannels.Location = new Point(12, 6);
            groupBoxChannels.Size = new Size(220, 260);
            groupBoxChannels.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            groupBoxChannels.Name = "groupBoxChannels";
            groupBoxChannels.Text = "Channels in this " + m_OwnerName;

            buttonAdd.Location = new Point(245, 35);
            buttonAdd.Size = new Size(35, 23);
            buttonAdd.Name = "buttonAdd";
            buttonAdd.Text = "<";
            buttonAdd.Click += new EventHandler(buttonAdd_Click);
            buttonRemove.Location = new Point(245, 70);
            buttonRemove.Size = new Size(35, 23);
            buttonRemove.Name = "buttonRemove";
            buttonRemove.Text = ">";
            buttonRemove.Click += new EventHandler(buttonRemove_Click);
            ToolTip toolTip = new ToolTip();
            toolTip.SetToolTip(buttonAdd, "Add Selected Channels to this " + m_OwnerName);
            toolTip.SetToolTip(buttonRemove, "Remove Selected Channels from this " + m_OwnerName);

            groupBoxAvailableChannels.Controls.Add(multiListAvailable);
            groupBoxAvailableChannels.Location = new Point(293, 6);
            groupBoxAvailableChannels.Size = new Size(220, 260);
            groupBoxAvailableChannels.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            groupBoxAvailableChannels.Name = "groupBoxAvailableChannels";
            groupBoxAvailableChannels.Text = "Available Channels";

            Panel panelChannels = new Panel();
            panelChannels.Dock = DockStyle.Bottom;
            panelChannels.Height = 272;
            panelChannels.Name = "panelChannels";
            panelChannels.Controls.AddRange(new Control[] { groupBoxChannels, buttonAdd, buttonRemove, groupBoxAvailableChannels });
            Controls.Add(panelChannels);
            // Docked after the navigator and before the grid, which fills what is left.
            Controls.SetChildIndex(panelChannels, 1);
        }

        public override void RefreshAllControls()
        {
            base.RefreshAllControls();
            if (multiListSelected != null && !m_SuspendRefresh)
                RefreshChannelLists();
        }

        /// <summary>
        /// Rebuilds multiListSelected from the stored positions of the current owner, and
        /// multiListAvailable from the configuration's channels not in it.
        /// </summary>
        private void RefreshChannelLists()
        {
            int ownerId = GetCurrentKey();
            multiListSelected.Items.Clear();
            multiListAvailable.Items.Clear();

            List<int> objectIdList = ownerId == ltyObjectManager.NULL_ID ? new List<int>() : myDBManager.GetListOfPositionObjectIdForOwner(ownerId);
            for (int i = 0; i < objectIdList.Count; i++)
            {
                MultiListItem item = new MultiListItem(myDBManager.GetObjectTagFromId(objectIdList[i]));
                // Tag holds the channel id, and the add and remove code cast it back to int.
                item.Tag = objectIdList[i];
                multiListSelected.Items.Add(item);
            }

            if (ownerId != ltyObjectManager.NULL_ID)
            {
                // A channel is once in a scanlist or zone, so its members are not offered again; as
                // in the tree, only primary channels are listed.
                foreach (ltyChannel channel in myDBManager.GetListOfObjects<ltyChannel>(ltyObjectManager.E_Object_t.E_Channel, string.Empty))
                {
                    if (objectIdList.Contains(channel.GetId()) || !channel.IsPrimaryChannel())
                        continue;
                    MultiListItem item = new MultiListItem(channel.GetTag());
                    item.Tag = channel.GetId();
                    multiListAvailable.Items.Add(item);
                }
            }

            groupBoxChannels.Text = "Channels in this " + m_OwnerName + " - " + objectIdList.Count;
            groupBoxAvailableChannels.Text = "Available Channels - (" + multiListAvailable.Items.Count + " )";
            buttonAdd.Enabled = buttonRemove.Enabled = ownerId != ltyObjectManager.NULL_ID;
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            ArrayList checkedChannels = ltyMultiListHelpers.multiListGetCheckedItems(multiListAvailable);
            int ownerId = GetCurrentKey();
            int numPositionsForOwner = myDBManager.GetPositionCountForOwnerId(ownerId);
            if (numPositionsForOwner + checkedChannels.Count > MAX_OWNER_CHANNELS)
            {
                MessageBox.Show("A " + m_OwnerName + " can only contain a maximum of " + MAX_OWNER_CHANNELS + " Channels.\r\nPlease remove existing channels from the " + m_OwnerName.ToLower() + " before adding new ones.", m_OwnerName + " Full..", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // New channels are appended after the stored ones, in the order they are listed.
            SuspendRefresh();
            for (int i = 0; i < checkedChannels.Count; i++)
            {
                myDBManager.SetPositionTable(ownerId, (int)checkedChannels[i], numPositionsForOwner + i);
            }
            ResumeRefresh();
        }

        /// <summary>
        /// Deletes the stored positions behind the checked channels of the current owner; the
        /// channels after them move up.
        /// </summary>
        private void buttonRemove_Click(object sender, EventArgs e)
        {
            // multiListSelected lists the positions in the order they are read here, so an item's
            // list index picks its position. All are picked before any delete.
            List<ltyPositionItem> positions = myDBManager.GetListOfPositionItemsForOwner(GetCurrentKey());
            ArrayList checkedItems = ltyMultiListHelpers.multiListGetCheckedItemsEx(multiListSelected);
            ArrayList positionItems = new ArrayList();
            for (int i = 0; i < checkedItems.Count; i++)
            {
                positionItems.Add(positions[multiListSelected.Items.IndexOf((MultiListItem)checkedItems[i])]);
            }
            SuspendRefresh();
            for (int i = 0; i < positionItems.Count; i++)
            {
                myDBManager.DeletePositionViaId(((ltyPositionItem)positionItems[i]).GetId(), true);
            }
            ResumeRefresh();
        }
    }
}
