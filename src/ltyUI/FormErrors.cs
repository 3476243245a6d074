/*
 * Shows a list of ltyError entries in a window, filtered by type through three checkboxes for
 * errors, warnings and messages. The constructor stores the caller's list and builds the view
 * once. After that, any change to any of the three checkboxes rebuilds the view from that same
 * list through one shared handler. Each rebuild clears the list control, adds only items whose
 * type box is checked, gives each a flag shape by type, and rewrites the totals in the label and
 * checkbox captions. Checking an item shows its error text in a message box.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;

using Liberty.ltyClasses.ltyObjects;

namespace Liberty.ltyUI
{
	public class FormErrors : System.Windows.Forms.Form
	{
		/// <summary>
		/// Reference to the caller's list, reread on each rebuild; a null list throws at its Count.
		/// </summary>
		List<ltyError> m_ErrorList;
		private System.ComponentModel.IContainer components;
		private PureComponents.EntrySet.Lists.MultiList multiListErr;
		private PureComponents.EntrySet.Controls.Button button1;
		private PureComponents.EntrySet.Controls.CheckBox checkBoxError;
		private PureComponents.EntrySet.Controls.CheckBox checkBoxWarning;
		private PureComponents.EntrySet.Controls.CheckBox checkBoxMessage;
		private System.Windows.Forms.Label labelCount;
		private System.Windows.Forms.LinkLabel linkLabelCopyToClipboard;

		public FormErrors( bool isValid, List<ltyError> myErrorList )
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			m_ErrorList = myErrorList;

			multiListErr.CheckingMode = PureComponents.EntrySet.Lists.MultiListCheckingMode.MultipleItem;
			multiListErr.ItemChecked += new PureComponents.EntrySet.Lists.MultiList.ItemCheckedEventHandler(multiListErr_ItemChecked);
			multiListErr.ShowCheck = false;

			// Must follow InitializeComponent and the field assignment, since the rebuild reads
			// both the checkboxes and m_ErrorList.
			this.RebuildErrorList();
		}

		private void multiListErr_ItemChecked(object sender, PureComponents.EntrySet.Lists.MultiList.CheckedItemEventArgs e)
		{
			// Tag holds the ltyError attached in RebuildErrorList, so this shows that error's
			// ToString text.
			System.Windows.Forms.MessageBox.Show( e.Item.Tag.ToString() );
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void RebuildErrorList()
		{
			// Cleared first so that repeated rebuilds do not add duplicates.
			this.multiListErr.Items.Clear();

			// Counters tally only added items, so a type whose box is unchecked reports zero.
			int nNumberError = 0;
			int nNumberWarning = 0;
			int nNumberMessage = 0;

			for( int i = 0; i < m_ErrorList.Count; ++i )
			{
				ltyError myError = m_ErrorList[ i ] as ltyError;

				PureComponents.EntrySet.Lists.MultiListItem item = new PureComponents.EntrySet.Lists.MultiListItem( myError.ToString() );
				item.Tag = myError;
				item.Flag.Visible = true;
				item.ShowDivider = true;
				item.DividerStyle = PureComponents.EntrySet.Lists.DividerStyle.Inset;

				if( myError.ErrorType == ltyError.ERROR_TYPE.E_ERR_Error && this.checkBoxError.Checked )
				{
					item.Flag.Shape = PureComponents.EntrySet.Lists.FlagShape.ExclamationRounded;
					this.multiListErr.Items.Add( item );
					nNumberError++;
				}
				else if( myError.ErrorType == ltyError.ERROR_TYPE.E_ERR_Warning && this.checkBoxWarning.Checked )
				{
					item.Flag.Shape = PureComponents.EntrySet.Lists.FlagShape.ExclamationTriangle;
					this.multiListErr.Items.Add( item );
					nNumberWarning++;
				}
				else if( myError.ErrorType == ltyError.ERROR_TYPE.E_ERR_Message && this.checkBoxMessage.Checked )
				{
					item.Flag.Shape = PureComponents.EntrySet.Lists.FlagShape.InformationRounded;
					this.multiListErr.Items.Add( item );
					nNumberMessage++;
				}
			}

			// Item count equals the three counters summed: with 2 errors, 1 warning and messages
			// unchecked, this reads 3 issues and Show Messages(0).
			this.labelCount.Text = "Configuration file contains " + this.multiListErr.Items.Count.ToString() + " issues!";

			this.checkBoxError.Text = "Show Errors(" + nNumberError.ToString() + ")";
			this.checkBoxWarning.Text = "Show Warnings(" + nNumberWarning.ToString() + ")";
			this.checkBoxMessage.Text = "Show Messages(" + nNumberMessage.ToString() + ")";
		}

		/// <summary>
		/// Wired to all three checkboxes in InitializeComponent, so any toggle refilters.
		/// </summary>
		private void checkBoxError_CheckedChanged(object sender, System.EventArgs e)
		{
			this.RebuildErrorList();
		}

		private void linkLabelCopyToClipboard_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			PureComponents.EntrySet.Lists.MultiListItem multiListItem3 = new PureComponents.EntrySet.Lists.MultiListItem();
			PureComponents.EntrySet.Lists.MultiListFlag multiListFlag4 = new PureComponents.EntrySet.Lists.MultiListFlag();
			PureComponents.EntrySet.Lists.MultiListItemStyle multiListItemStyle3 = new PureComponents.EntrySet.Lists.MultiListItemStyle();
			PureComponents.EntrySet.Lists.MultiListStyle multiListStyle4 = new PureComponents.EntrySet.Lists.MultiListStyle();
			PureComponents.EntrySet.Lists.MultiListActionItemStyle multiListActionItemStyle4 = new PureComponents.EntrySet.Lists.MultiListActionItemStyle();
			PureComponents.EntrySet.Lists.MultiListBackgroundStyle multiListBackgroundStyle4 = new PureComponents.EntrySet.Lists.MultiListBackgroundStyle();
			PureComponents.EntrySet.Lists.MultiListListStyle multiListListStyle4 = new PureComponents.EntrySet.Lists.MultiListListStyle();
			PureComponents.EntrySet.Controls.ButtonStyle buttonStyle4 = new PureComponents.EntrySet.Controls.ButtonStyle();
			PureComponents.EntrySet.Controls.CheckBoxStyle checkBoxStyle7 = new PureComponents.EntrySet.Controls.CheckBoxStyle();
			PureComponents.EntrySet.Controls.CheckSignStyle checkSignStyle7 = new PureComponents.EntrySet.Controls.CheckSignStyle();
			PureComponents.EntrySet.Controls.CheckBoxLabelStyle checkBoxLabelStyle7 = new PureComponents.EntrySet.Controls.CheckBoxLabelStyle();
			PureComponents.EntrySet.Controls.CheckBoxStyle checkBoxStyle8 = new PureComponents.EntrySet.Controls.CheckBoxStyle();
			PureComponents.EntrySet.Controls.CheckSignStyle checkSignStyle8 = new PureComponents.EntrySet.Controls.CheckSignStyle();
			PureComponents.EntrySet.Controls.CheckBoxLabelStyle checkBoxLabelStyle8 = new PureComponents.EntrySet.Controls.CheckBoxLabelStyle();
			PureComponents.EntrySet.Controls.CheckBoxStyle checkBoxStyle9 = new PureComponents.EntrySet.Controls.CheckBoxStyle();
			PureComponents.EntrySet.Controls.CheckSignStyle checkSignStyle9 = new PureComponents.EntrySet.Controls.CheckSignStyle();
			PureComponents.EntrySet.Controls.CheckBoxLabelStyle checkBoxLabelStyle9 = new PureComponents.EntrySet.Controls.CheckBoxLabelStyle();
			this.multiListErr = new PureComponents.EntrySet.Lists.MultiList();
			this.button1 = new PureComponents.EntrySet.Controls.Button();
			this.checkBoxError = new PureComponents.EntrySet.Controls.CheckBox();
			this.checkBoxWarning = new PureComponents.EntrySet.Controls.CheckBox();
			this.checkBoxMessage = new PureComponents.EntrySet.Controls.CheckBox();
			this.labelCount = new System.Windows.Forms.Label();
			this.linkLabelCopyToClipboard = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.multiListErr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.button1)).BeginInit();
			this.SuspendLayout();
			// 
			// multiListErr
			// 
			multiListItem3.AllowSelect = false;
			multiListItem3.Description = null;
			multiListItem3.DividerColor = System.Drawing.Color.DarkGray;
			multiListItem3.Flag = multiListFlag4;
			multiListItem3.Image = null;
			multiListItem3.ShowDivider = true;
			multiListItem3.Style = multiListItemStyle3;
			multiListItem3.Text = "Action Item";
			this.multiListErr.ActionItem = multiListItem3;
			this.multiListErr.Location = new System.Drawing.Point(3, 3);
			this.multiListErr.Name = "multiListErr";
			this.multiListErr.SelectedValue = null;
			this.multiListErr.Size = new System.Drawing.Size(839, 440);
			multiListActionItemStyle4.SelectionFillStyle = PureComponents.EntrySet.FillStyle.Solid;
			multiListActionItemStyle4.SelectionShape = PureComponents.EntrySet.Shape.RoundRectangle;
			multiListStyle4.ActionItemStyle = multiListActionItemStyle4;
			multiListStyle4.BackgroundStyle = multiListBackgroundStyle4;
			multiListListStyle4.AlternatingBorderStyle = PureComponents.EntrySet.BorderStyle.Dotted;
			multiListListStyle4.ItemBorderStyle = PureComponents.EntrySet.BorderStyle.Dotted;
			multiListListStyle4.ItemFadeColor = System.Drawing.Color.Transparent;
			multiListListStyle4.ItemFillStyle = PureComponents.EntrySet.FillStyle.Solid;
			multiListListStyle4.SelectionFillStyle = PureComponents.EntrySet.FillStyle.Solid;
			multiListStyle4.ListStyle = multiListListStyle4;
			this.multiListErr.Style = multiListStyle4;
			this.multiListErr.TabIndex = 0;
			// 
			// button1
			// 
			this.button1.Description = null;
			this.button1.DialogResult = System.Windows.Forms.DialogResult.None;
			this.button1.Location = new System.Drawing.Point(386, 489);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(98, 23);
			buttonStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
			buttonStyle4.BorderColor = System.Drawing.Color.Gray;
			buttonStyle4.FadeColor = System.Drawing.Color.DarkGray;
			buttonStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			buttonStyle4.Theme = PureComponents.EntrySet.Controls.ButtonTheme.Custom;
			this.button1.Style = buttonStyle4;
			this.button1.TabIndex = 1;
			this.button1.Text = "Close";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// checkBoxError
			// 
			this.checkBoxError.Checked = true;
			this.checkBoxError.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxError.Description = null;
			this.checkBoxError.Location = new System.Drawing.Point(3, 449);
			this.checkBoxError.Name = "checkBoxError";
			this.checkBoxError.Size = new System.Drawing.Size(169, 20);
			checkBoxStyle7.CheckStyle = checkSignStyle7;
			checkBoxStyle7.LabelStyle = checkBoxLabelStyle7;
			this.checkBoxError.Style = checkBoxStyle7;
			this.checkBoxError.TabIndex = 2;
			this.checkBoxError.Text = "Show Errors";
			this.checkBoxError.CheckedChanged += new System.EventHandler(this.checkBoxError_CheckedChanged);
			// 
			// checkBoxWarning
			// 
			this.checkBoxWarning.Checked = true;
			this.checkBoxWarning.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxWarning.Description = null;
			this.checkBoxWarning.Location = new System.Drawing.Point(3, 475);
			this.checkBoxWarning.Name = "checkBoxWarning";
			this.checkBoxWarning.Size = new System.Drawing.Size(169, 20);
			checkBoxStyle8.CheckStyle = checkSignStyle8;
			checkBoxStyle8.LabelStyle = checkBoxLabelStyle8;
			this.checkBoxWarning.Style = checkBoxStyle8;
			this.checkBoxWarning.TabIndex = 3;
			this.checkBoxWarning.Text = "Show Warnings";
			this.checkBoxWarning.CheckedChanged += new System.EventHandler(this.checkBoxError_CheckedChanged);
			// 
			// checkBoxMessage
			// 
			this.checkBoxMessage.Checked = true;
			this.checkBoxMessage.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxMessage.Description = null;
			this.checkBoxMessage.Location = new System.Drawing.Point(3, 500);
			this.checkBoxMessage.Name = "checkBoxMessage";
			this.checkBoxMessage.Size = new System.Drawing.Size(194, 20);
			checkBoxStyle9.CheckStyle = checkSignStyle9;
			checkBoxStyle9.LabelStyle = checkBoxLabelStyle9;
			this.checkBoxMessage.Style = checkBoxStyle9;
			this.checkBoxMessage.TabIndex = 4;
			this.checkBoxMessage.Text = "Show Messages";
			this.checkBoxMessage.CheckedChanged += new System.EventHandler(this.checkBoxError_CheckedChanged);
			// 
			// labelCount
			// 
			this.labelCount.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.labelCount.AutoSize = true;
			this.labelCount.Location = new System.Drawing.Point(631, 446);
			this.labelCount.Name = "labelCount";
			this.labelCount.Size = new System.Drawing.Size(182, 13);
			this.labelCount.TabIndex = 5;
			this.labelCount.Text = "Confguration file contains 100 issues!";
			this.labelCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// linkLabelCopyToClipboard
			// 
			this.linkLabelCopyToClipboard.AutoSize = true;
			this.linkLabelCopyToClipboard.Location = new System.Drawing.Point(748, 502);
			this.linkLabelCopyToClipboard.Name = "linkLabelCopyToClipboard";
			this.linkLabelCopyToClipboard.Size = new System.Drawing.Size(94, 13);
			this.linkLabelCopyToClipboard.TabIndex = 6;
			this.linkLabelCopyToClipboard.TabStop = true;
			this.linkLabelCopyToClipboard.Text = "Copy To Clipboard";
			this.linkLabelCopyToClipboard.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelCopyToClipboard_LinkClicked);
			// 
			// FormErrors
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(854, 524);
			this.Controls.Add(this.linkLabelCopyToClipboard);
			this.Controls.Add(this.labelCount);
			this.Controls.Add(this.checkBoxMessage);
			this.Controls.Add(this.checkBoxWarning);
			this.Controls.Add(this.checkBoxError);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.multiListErr);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormErrors";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Configuration file contains the following errors...";
			((System.ComponentModel.ISupportInitialize)(this.multiListErr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.button1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
