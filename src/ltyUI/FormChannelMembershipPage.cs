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
    /// The Scanlists page: the scanlists in the grid and, below, the channels of the current one
    /// in their order beside the configuration's channels that can be added to it.
    /// </summary>
    public class FormScanlist : FormGridPage
    {
        /// <summary>
        /// The most channels a scanlist holds, as the scanlist table checks.
        /// </summary>
        private const int MAX_SCANLIST_CHANNELS = 16;

        private GroupBox groupBoxChannels;
        private MultiList multiListSelected;
        private GroupBox groupBoxAvailableChannels;
        private MultiList multiListAvailable;
        private Button buttonAdd;
        private Button buttonRemove;

        public FormScanlist(Form parentForm, ltyDBManager myDB, ltyLogger objLogger, ltyObjectManager.E_Object_t objType)
            : base(parentForm, myDB, objLogger, objType)
        {
            Name = "FormScanlist";
            InitializeMembership();
            RefreshAllControls();
        }

        /// <summary>
        /// Puts the scanlist's channels, the add and remove buttons and the available channels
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
            groupBoxChannels.Text = "Channels in this Scanlist";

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
            toolTip.SetToolTip(buttonAdd, "Add Selected Channels to this Scanlist");
            toolTip.SetToolTip(buttonRemove, "Remove Selected Channels from this Scanlist");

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
        /// Rebuilds multiListSelected from the stored positions of the current scanlist, and
        /// multiListAvailable from the configuration's channels not in it.
        /// </summary>
        private void RefreshChannelLists()
        {
            int scanlistId = GetCurrentKey();
            multiListSelected.Items.Clear();
            multiListAvailable.Items.Clear();

            List<int> objectIdList = scanlistId == ltyObjectManager.NULL_ID ? new List<int>() : myDBManager.GetListOfPositionObjectIdForOwner(scanlistId);
            for (int i = 0; i < objectIdList.Count; i++)
            {
                MultiListItem item = new MultiListItem(myDBManager.GetObjectTagFromId(objectIdList[i]));
                // Tag holds the channel id, and the add and remove code cast it back to int.
                item.Tag = objectIdList[i];
                multiListSelected.Items.Add(item);
            }

            if (scanlistId != ltyObjectManager.NULL_ID)
            {
                // A channel is once in a scanlist, so its members are not offered again; as in the
                // tree, only primary channels are listed.
                foreach (ltyChannel channel in myDBManager.GetListOfObjects<ltyChannel>(ltyObjectManager.E_Object_t.E_Channel, string.Empty))
                {
                    if (objectIdList.Contains(channel.GetId()) || !channel.IsPrimaryChannel())
                        continue;
                    MultiListItem item = new MultiListItem(channel.GetTag());
                    item.Tag = channel.GetId();
                    multiListAvailable.Items.Add(item);
                }
            }

            groupBoxChannels.Text = "Channels in this Scanlist - " + objectIdList.Count;
            groupBoxAvailableChannels.Text = "Available Channels - (" + multiListAvailable.Items.Count + " )";
            buttonAdd.Enabled = buttonRemove.Enabled = scanlistId != ltyObjectManager.NULL_ID;
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            ArrayList checkedChannels = ltyMultiListHelpers.multiListGetCheckedItems(multiListAvailable);
            int scanlistId = GetCurrentKey();
            int numPositionsForScanlist = myDBManager.GetPositionCountForOwnerId(scanlistId);
            if (numPositionsForScanlist + checkedChannels.Count > MAX_SCANLIST_CHANNELS)
            {
                MessageBox.Show("A Scanlist can only contain a maximum of " + MAX_SCANLIST_CHANNELS + " Channels.\r\nPlease remove existing channels from the scanlist before adding new ones.", "Scanlist Full..", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // New channels are appended after the stored ones, in the order they are listed.
            SuspendRefresh();
            for (int i = 0; i < checkedChannels.Count; i++)
            {
                myDBManager.SetPositionTable(scanlistId, (int)checkedChannels[i], numPositionsForScanlist + i);
            }
            ResumeRefresh();
        }

        /// <summary>
        /// Deletes the stored positions behind the checked channels of the current scanlist; the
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
