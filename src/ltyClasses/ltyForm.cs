/*
 * Base form for the program's object-editing screens: it holds the object type, database manager,
 * current object and parent main form, and offers shared helpers built on them. Display checks
 * combine the form's display mode with global configuration. Recursive walks over the control tree
 * switch debug-tagged controls, set read-only state and collect ErrorProvider messages.
 * SuspendRefresh and ResumeRefresh share the m_SuspendRefresh flag and pass it on to the form
 * manager's tab forms. The bulk-add path validates the form, asks FormAddMultipleObjects for a
 * count, then adds or clones objects between a suspend and a resume so the screens refresh once at
 * the end.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ObjAssembly = Liberty.ltyClasses.ltyObjects;
using Liberty.ssClasses;
using Liberty.ssUI;
using Liberty.ltyUI;
using System.Collections.Generic;
using System.Linq;
using Liberty;
using System.Runtime.InteropServices;
using System.Media;
using System.Runtime.Versioning;

namespace Liberty.ltyClasses
{
	public class ltyForm : Form
	{
		/// <summary>
		/// Default for alternatingRowColor, applied in the parameterless constructor; FormWithGrid
		/// reads that property to tint odd rows.
		/// </summary>
		private static readonly Color ALTERNATING_ROW_COLOR = Color.FromArgb(255, 224, 192);

		protected Color m_BackColor = Color.LightGray;

		/// <summary>
		/// Read by CanDisplay to decide whether the form is shown; normal mode is visible whenever
		/// the application is not offline.
		/// </summary>
		public E_DisplayModes m_DisplayMode = E_DisplayModes.E_NormalMode;
		/// <summary>
		/// Carries the object that a navigateEvent subscriber should move to.
		/// </summary>
		public class NavigateEventArgs : EventArgs
		{
			public ltyObjects.ltyObject ltyObject { get; set; }
		}
		public Color alternatingRowColor { get; set; }
		public event EventHandler<ltyForm.NavigateEventArgs> navigateEvent;
		/// <summary>
		/// Copies the delegate to a local first, so a subscriber removed between the null check and
		/// the call cannot cause a null invocation; nothing happens when nobody is subscribed.
		/// </summary>
		protected void raiseNavigateEvent(ltyObjects.ltyObject t)
		{
			EventHandler<ltyForm.NavigateEventArgs> handler = this.navigateEvent;
			if (handler != null)
			{
				var eventArgs = new ltyForm.NavigateEventArgs();
				eventArgs.ltyObject =t;
				handler(this, eventArgs);
			}
		}

		private ErrorProvider m_ErrorProvider;
		private ToolTip toolTip;

		public string m_TabName;

		protected ErrorProvider ErrorProvider
		{
			get
			{
				return m_ErrorProvider;
			}
			set
			{
				m_ErrorProvider = value;
			}
		}


		//Form Stuff
		protected ltyObjectManager.E_Object_t m_ObjType;
		public ltyObjectManager.E_Object_t ObjType
		{
			get { return m_ObjType; }
			set { m_ObjType = value; }
		}
		//Object Manager State
		protected ltyLogger logger;
		protected BindingNavigator m_BindingNavigator;

		//FormManager
		protected ltyFormManager myFormManager;

		//Parent Form
		protected FormMain m_ParentForm;
		/// <summary>
		/// Runs the parameterless constructor first so the colours are set, then keeps the parent
		/// as FormMain; the cast throws if another Form type is passed, while null stays null.
		/// </summary>
		public ltyForm(Form parentForm)
			: this()
		{
			m_ParentForm = (FormMain)parentForm;
		}

		public enum E_DisplayModes
		{
			/// <summary>
			/// Starts at 1, so the later modes take the values 2 to 5 in declaration order.
			/// </summary>
			E_AlwaysMode =1,
			E_NormalMode,
			E_FutureMode,
			E_DebugMode,
			E_TrunkingMode
		}

		//Database Binding
		protected ltyDBManager myDBManager;
		protected ObjAssembly.ltyObject m_CurrentObject;

		/// <summary>
		/// Applies the grey background and the default alternating row colour before any subclass
		/// constructor body runs.
		/// </summary>
		public ltyForm()
		{
			this.BackColor = m_BackColor;
			alternatingRowColor = ALTERNATING_ROW_COLOR;
		}

		/// <summary>
		/// Hook for subclasses to reload their controls; ResumeRefresh calls it once refreshing is
		/// allowed again.
		/// </summary>
		public virtual void RefreshAllControls()
		{
		}

		public virtual bool IsValid()
		{
			return true;
		}

		/// <summary>
		/// Ignores the flag and defers to IsValid(), so a subclass that wants to honour the flag
		/// must override this overload too.
		/// </summary>
		public virtual bool IsValid(bool doNotDisplayMessageBoxes)
		{
			return IsValid();
		}

		/// <summary>
		/// Throws unless a subclass overrides it; GetListOfErrors gives the ErrorProvider-based
		/// list without needing an override.
		/// </summary>
		public virtual string GetAllErrors()
		{
			throw new Exception("Not Implemented");
		}

		/// <summary>
		/// Touches only the direct children of parentControl; controls nested deeper are reached
		/// only through their container, since a disabled container disables what it holds.
		/// </summary>
		public void SetAllChildControls(Control parentControl, bool state)
		{
			int i;
			for (i = 0; i < parentControl.Controls.Count; i++)
			{
				parentControl.Controls[i].Enabled = state;
			}

		}

		public virtual void SetDebugMode(bool debugMode)
		{
			//Traverse the form and unhide any controls that were tagged with "debug"
			SetControlVisibility(this, debugMode);
		}

		public virtual void SetFutureMode(bool futureMode)
		{
		}

		/// <summary>
		/// Skips any control whose string Tag is "disabled" in any letter case, and skips panels.
		/// Grids get ReadOnly so they stay enabled. The listed input types and group boxes get
		/// Enabled = !readOnly, and any other control type is left unchanged.
		/// </summary>
		private void SetControlToReadOnly(Control pCtl, bool readOnly)
		{
			string tagString = string.Empty;
			if (pCtl.Tag != null)
			{
				try
				{
					if (pCtl.Tag is string)
						tagString = ((string)pCtl.Tag).ToLower();
				}
				catch
				{
				}
				if (tagString == "disabled")
					return;
			}

			if (pCtl is DataGridView)
			{
				((DataGridView)pCtl).ReadOnly = readOnly;
			}
			else if (pCtl is TextBox)
			{
				((TextBox)pCtl).Enabled = !readOnly;
			}
			else if (pCtl is BindingNavigator)
				((BindingNavigator)pCtl).Enabled = !readOnly;
			else if (pCtl is ComboBox)
			{
				((ComboBox)pCtl).Enabled = !readOnly;
			}
			else if (pCtl is NumericUpDown)
			{
				((NumericUpDown)pCtl).Enabled = !readOnly;
			}
			else if (pCtl is CheckBox)
			{
				((CheckBox)pCtl).Enabled = !readOnly;
			}
			else if (pCtl is Panel)
				return;
			else if (pCtl is GroupBox)
			{
				((GroupBox)pCtl).Enabled = !readOnly;
			}
				
		}

		/// <summary>
		/// Applies SetControlToReadOnly to pCtl, its children and their children only, so controls
		/// three or more levels below pCtl are not visited directly; a GroupBox still disables its
		/// contents through Enabled.
		/// </summary>
		public virtual void SetAllControlToReadOnly(Control pCtl, bool readOnly)
		{
			SetControlToReadOnly(pCtl, readOnly);
			foreach( Control c in pCtl.Controls )
			{
				SetControlToReadOnly(c, readOnly);
				if (c.HasChildren)
				{
					for (int i = 0; i < c.Controls.Count; i++)
					{
						SetControlToReadOnly(c.Controls[i], readOnly);
					}
				}
			}
		}

		/// <summary>
		/// Replaces the placeholder replaceStr with formName in the tooltips of the navigator's
		/// buttons and combo boxes; for example, "Delete X" with replaceStr "X" and formName "Site"
		/// becomes "Delete Site".
		/// </summary>
		public void NameControls(BindingNavigator myNavigator, string replaceStr, string formName)
		{
			foreach (ToolStripItem item in myNavigator.Items)
			{
				
				if( item is ToolStripButton ) 
					(( ToolStripButton )item).ToolTipText = (( ToolStripButton )item).ToolTipText.Replace(replaceStr, formName);
				if( item is ToolStripComboBox ) 
					(( ToolStripComboBox )item).ToolTipText = (( ToolStripComboBox )item).ToolTipText.Replace(replaceStr, formName);
			}
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			this.m_ErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.m_ErrorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// m_ErrorProvider
			// 
			this.m_ErrorProvider.ContainerControl = this;
			// 
			// ltyForm
			// 
			this.ClientSize = new System.Drawing.Size(661, 459);
			this.Name = "ltyForm";
			((System.ComponentModel.ISupportInitialize)(this.m_ErrorProvider)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Makes the same substitution in the text of every item of the context menu.
		/// </summary>
		public void NameControls(ContextMenuStrip myStrip, string replaceStr, string formName)
		{
			foreach (ToolStripItem item in myStrip.Items)
			{
				item.Text = item.Text.Replace(replaceStr, formName);
			}

		}

		/// <summary>
		/// Substitutes only in the text of labels and link labels placed directly on the panel;
		/// controls nested deeper are not visited.
		/// </summary>
		public void NameControls(Panel myPanel, string replaceStr, string formName)
		{
			foreach (Control control in myPanel.Controls)
			{				
				if( control is Label )
					control.Text = control.Text.Replace(replaceStr, formName);
				else if( control is LinkLabel )
					control.Text = control.Text.Replace(replaceStr, formName);

			}
		}

		public ltyObjectManager.E_Object_t GetObjectType()
		{
			return (m_ObjType);
		}

		/// <summary>
		/// Always mode shows the form in every state. Otherwise the form is hidden while the UI
		/// state is offline. When online, normal mode shows it, while trunking, debug and future
		/// modes each need their matching global flag; for example, a debug-mode form is shown only
		/// when online and gcDebugModeEnabled is true.
		/// </summary>
		public bool CanDisplay()
		{
			if (m_DisplayMode == E_DisplayModes.E_AlwaysMode)
				return true;
			if (ltyGlobalConfig.gcAppState.myUIState != ltyGlobalConfig.E_UIState.E_Offline)
				return (m_DisplayMode == E_DisplayModes.E_NormalMode) ||
					(m_DisplayMode == E_DisplayModes.E_TrunkingMode && ltyGlobalConfig.gcTrunkingModeEnabled) ||
					(m_DisplayMode == E_DisplayModes.E_DebugMode && ltyGlobalConfig.gcDebugModeEnabled) ||
					(m_DisplayMode == E_DisplayModes.E_FutureMode && ltyGlobalConfig.gcFutureModeEnabled);
			return false;
		}

		/// <summary>
		/// Ignores skipAppState and the UI state entirely: normal and always modes are shown, and
		/// the other modes still depend on their global flags.
		/// </summary>
		public bool CanDisplay(bool skipAppState)
		{
			return (m_DisplayMode == E_DisplayModes.E_NormalMode || m_DisplayMode == E_DisplayModes.E_AlwaysMode) ||
					(m_DisplayMode == E_DisplayModes.E_TrunkingMode && ltyGlobalConfig.gcTrunkingModeEnabled) ||
					(m_DisplayMode == E_DisplayModes.E_DebugMode && ltyGlobalConfig.gcDebugModeEnabled) ||
					(m_DisplayMode == E_DisplayModes.E_FutureMode && ltyGlobalConfig.gcFutureModeEnabled);
		}

		/// <summary>
		/// Adjusts a single control for debug display. In debug mode, bound controls turn green
		/// when their bindings default to OnPropertyChanged updates and red otherwise. The normal
		/// text colour comes back when debug mode is off.
		/// </summary>
		public void SetControl(Control c, bool debugMode)
		{
			if (c.DataBindings.Count > 0)
			{
				if (debugMode)
				{
					if (c.DataBindings.DefaultDataSourceUpdateMode == DataSourceUpdateMode.OnPropertyChanged)
						c.ForeColor = Color.Green;
					else
						c.ForeColor = Color.Red;						
				}
				else
				{
					c.ForeColor = SystemColors.WindowText;
				}
			}


			//If we are dealing with a debug control, hide it
			if (c.Tag != null && c.Tag.ToString().ToLower() == "debug")
				c.Visible = debugMode;

			if (c is DataGridView)
			{


				if (c.Tag != null && c.Tag.ToString().ToLower() == "debug")
					c.Visible = debugMode;

				DataGridView dataGridView = (DataGridView)c;
				// Grids never show the new-row line, whatever debugMode is.
				dataGridView.AllowUserToAddRows = false;

				// Each call replaces the grid's alternating row style with a new one that uses a
				// fixed colour.
				DataGridViewCellStyle alternatingColum = new DataGridViewCellStyle();
				alternatingColum.BackColor = Color.FromArgb(255, 224, 192);
				dataGridView.AlternatingRowsDefaultCellStyle = alternatingColum;

				// Debug-tagged columns follow debugMode, and their selection background is beige
				// in debug mode and white otherwise.
				for (int i = 0; i < ((DataGridView)c).ColumnCount; i++)
				{
					DataGridViewColumn dataGridViewColumn = ((DataGridView)c).Columns[i];

					if (dataGridViewColumn.Tag != null && dataGridViewColumn.Tag.ToString().ToLower() == "debug")
					{
						dataGridViewColumn.Visible = debugMode;
						dataGridViewColumn.DefaultCellStyle.SelectionBackColor = debugMode ? Color.Beige : Color.White;
					}
				}

				// Scans from the right so the last visible column is set to Fill and takes the
				// remaining width; for example, with columns A and B and a hidden debug column C,
				// B fills.
				for (int i = ((DataGridView)c).ColumnCount - 1; i >= 0; i--)
				{
					DataGridViewColumn dataGridViewColumn = ((DataGridView)c).Columns[i];
					if (dataGridViewColumn.Visible)
					{
						dataGridViewColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
						break;
					}
				}
			}
			if (c is TabControl)
			{
				TabControl myTab = (TabControl)c;
				for (int i = 0; i < myTab.TabCount; i++)
				{
					if (myTab.TabPages[i].Tag != null)
					{
						string tagString = myTab.TabPages[i].Tag.ToString().ToLower();
						// Debug tab pages are removed rather than hidden, whatever debugMode is,
						// and this method never puts them back.
						if (tagString == "debug")
						{
							myTab.TabPages.Remove(myTab.TabPages[i]);
							// Removing a page shifts the following pages down by one, so the index
							// steps back to examine the page now at i.
							i--;
						}
					}
				}
			}
		}

		/// <summary>
		/// Covers the whole control tree: SetControl runs on pCtl and on each child, and the
		/// recursion on each grandchild continues to any depth.
		/// </summary>
		public void SetControlVisibility(Control pCtl, bool debugMode)
		{
			SetControl(pCtl, debugMode);
			//Traverse the form and unhide any controls that were tagged with "debug" and if they are data bound, "turn their font" green if in debug mode
			foreach (Control c in pCtl.Controls)
			{
				SetControl(c, debugMode);
				if (c.HasChildren)
				{
					for (int i = 0; i < c.Controls.Count; i++)
					{
						SetControlVisibility(c.Controls[i], debugMode);
					}
				}
			}

		}




		/// <summary>
		/// True for every object type except E_None.
		/// </summary>
		public bool IsTableBound()
		{
			bool myRetVal = false;

			if (m_ObjType == ltyObjectManager.E_Object_t.E_None)
				myRetVal = false;
			else
				myRetVal = true;

			return myRetVal;
		}

		public bool IsScreenRefreshSuspended()
		{
			return m_SuspendRefresh;
		}

		/// <summary>
		/// Sets the flag on this form and on every form in the form manager's list, and each of
		/// those repeats this for its own manager.
		/// </summary>
		protected void SuspendRefresh()
		{
			m_SuspendRefresh = true;
			// Freeze tabs
			if (myFormManager != null)
				foreach (ltyForm tabForm in myFormManager.myFormList)
					tabForm.SuspendRefresh();
		}

		/// <summary>
		/// Does nothing unless suspended, so nested calls refresh only once. The flag is cleared
		/// before this form refreshes. The main form and the tab forms are refreshed and resumed
		/// only when a parent form is set, and each tab form is refreshed again after its own
		/// resume.
		/// </summary>
		protected void ResumeRefresh()
		{
			if (m_SuspendRefresh)
			{
				m_SuspendRefresh = false;
				RefreshAllControls();
				FormMain parentForm = (FormMain)GetParentForm();
				if (parentForm != null)
				{
					parentForm.RefreshAllControls();
					// UnFreeze tabs
					if (myFormManager != null)
						foreach (ltyForm tabForm in myFormManager.myFormList)
						{
							tabForm.ResumeRefresh();
							tabForm.RefreshAllControls();
						}
				}
			}
		}

		/// <summary>
		/// Appends each control's error text plus a newline to errorString, depth first in control
		/// order. A nested ltyForm is searched with its own ErrorProvider. When errProvider is
		/// null, the other children and everything below them are skipped.
		/// </summary>
		public void GetErrorList(Control parentCtl, ErrorProvider errProvider, ref string errorString)
		{
			string errString = string.Empty;
			int index;
			index = parentCtl.Controls.Count;
			//Get all children of the main form that have errors.
			for (int i = 0; i < parentCtl.Controls.Count; i++)
			{
				Control c = parentCtl.Controls[i];
				// Mono's ErrorProvider puts an icon window of its own beside each control it is asked
				// about; asking about that window too would add windows without end.
				if (c.GetType().DeclaringType == typeof(ErrorProvider))
					continue;
				if (c is ltyForm)
				{

					ltyForm myForm = (ltyForm)c;
					myForm.GetErrorList(myForm, myForm.ErrorProvider, ref errorString);


				}
				else
				{
					if (errProvider != null)
					{
						// Mono's GetError also adds an icon window to a tab page's parent, which a TabControl refuses.
						errString = c is TabPage ? string.Empty : errProvider.GetError(c);
						if (errString != string.Empty)
						{
							errorString = errorString + errString;
							errorString = errorString + "\n";
						}
						if (c.HasChildren)
						{
							GetErrorList(c, errProvider, ref errorString);
						}
					}
				}
			}
		}

		/// <summary>
		/// Collects the errors into a fresh string, which is empty when no control has an error.
		/// </summary>
		public string GetListOfErrors()
		{
			string myString = string.Empty;
			GetErrorList(this, m_ErrorProvider, ref myString);
			return myString;
		}

		/// <summary>
		/// Shows one dialog that lists every error, and nothing when the list is empty.
		/// </summary>
		protected void ShowErrorMessages()
		{
			string myErrorListString = string.Empty;
			GetErrorList(this, m_ErrorProvider, ref myErrorListString);
			if (!string.IsNullOrEmpty(myErrorListString))
			{
				MessageBox.Show(myErrorListString, "Please correct the following errors!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}


		/// <summary>
		/// The cell Tag keeps the original padding and marks the cell as adjusted, so repeated
		/// validation failures don't widen the 18-pixel right padding reserved for the error icon.
		/// </summary>
		protected void SetCellErrorPadding(DataGridViewCell currentCell, DataGridViewCellValidatingEventArgs e, ToolTip errorTooltip)
		{
			//If there are errors and the padding hasn't been adjusted, do it
			if (currentCell.Tag == null)
			{
				currentCell.Tag = currentCell.Style.Padding;
				currentCell.Style.Padding = new Padding(0, 0, 18, 0);
			}


			//Create a ToolTip for the Error Icon
			if (errorTooltip == null)
			{
				errorTooltip = new ToolTip();
				errorTooltip.InitialDelay = 0;
				errorTooltip.ReshowDelay = 0;
				errorTooltip.Active = false;
			}
		}

		/// <summary>
		/// Returns the FormMain given to the constructor, or null when the parameterless
		/// constructor was used.
		/// </summary>
		public Form GetParentForm()
		{
			return m_ParentForm;
		}

		//==========================================================================================
		// Standard handling for adding multiple objects
		//==========================================================================================
		protected void Gui_AddObject(int objectCount, FormAddMultipleObjects.E_Default_type defaultType, params Object[] parameters)
		{
			// The wait dialog is built up front but shown only for batches above 20, when the
			// owning form is also disabled; refreshes stay suspended for the whole loop.
			FormWait wait = new FormWait(this, "Adding new " + ltyStringUtils.ToPlural(myDBManager.GetTableNickNameViaObjectType(this.ObjType)));
			SuspendRefresh();
			
			if (objectCount > 20)
			{
				ParentForm.Enabled = false;
				wait.Show();
			}

			// Application.DoEvents keeps the wait dialog painting between additions. Each clone's
			// tag gets "_" plus its 1-based position, so if the clones carry the tag "Site", three
			// of them become "Site_1", "Site_2" and "Site_3".
			for (int i = 0; i < objectCount; i++)
			{
				Application.DoEvents();
				if (defaultType == FormAddMultipleObjects.E_Default_type.E_UseDefault)
				{
					myDBManager.AddDefaultObject(ObjType, parameters);
				}
				else if (defaultType == FormAddMultipleObjects.E_Default_type.E_UseCurrent)
				{
					int key = myDBManager.CloneObject(m_CurrentObject);
					ltyObjects.ltyObject myObj = myDBManager.GetObjectViaKey(key);
					myObj.SetTag(myObj.GetTag() + "_" + (i + 1));
				}
			}
			// Re-enables the owning form and hides the wait dialog whether or not they were shown,
			// before ResumeRefresh triggers the single refresh.
			ParentForm.Enabled = true;
			wait.Hide();

			ResumeRefresh();
		}

		/// <summary>
		/// Uses limits of 100 new objects and 100 clones.
		/// </summary>
		protected void toolStripButtonAddMultipleObjects_Click(FormAddMultipleObjects.E_Default_type defaultType)
		{
			toolStripButtonAddMultipleObjects_Click(defaultType, 100, 100);
		}

		/// <summary>
		/// Refuses to open the dialog while the form has validation errors. With no objects of this
		/// type yet there is nothing to clone, so the default-settings mode is forced.
		/// </summary>
		protected void toolStripButtonAddMultipleObjects_Click(FormAddMultipleObjects.E_Default_type defaultType, int maxObjects, int maxClones)
		{
			if (IsValid() == false)
			{
				ShowErrorMessages();
				return;
			}

			FormAddMultipleObjects.E_Default_type adjustedDefault;
			if (myDBManager.GetObjectCount(ObjType) == 0)
				adjustedDefault = FormAddMultipleObjects.E_Default_type.E_UseDefault;
			else
				adjustedDefault = defaultType;

			//Show a FormAddMultipleObjects
			FormAddMultipleObjects formAdd = new FormAddMultipleObjects(ObjType, adjustedDefault, myDBManager);
			formAdd.maxObjects = maxObjects;
			formAdd.maxClones = maxClones;

			formAdd.ShowDialog(this);
			// Nothing is added if the dialog was closed without requesting an add.
			if (formAdd.IsAddRequested())
			{
				int objectCount = formAdd.GetObjectCount();
				//Get the number of objects wish to add from the FormAddMultipleObjects form.  
				//Add the default object that many times.
				Gui_AddObject(objectCount, formAdd.GetDefaultType());

				string tableName = this.myDBManager.GetTableNickNameViaObjectType(ObjType);

				//Pluralize the number.
				String plurarlTable = objectCount > 1 ? ltyStringUtils.ToPlural(tableName) : tableName;

				if (formAdd.GetDefaultType() == FormAddMultipleObjects.E_Default_type.E_UseDefault)
					MessageBox.Show(objectCount + " " + plurarlTable + " have been successfully added using factory default settings.", plurarlTable + " Added", MessageBoxButtons.OK, MessageBoxIcon.Information);
				else MessageBox.Show(objectCount + " " + plurarlTable + " have been successfully added using " + m_CurrentObject.GetTag() + " settings.", plurarlTable + " Added", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
		
		/// <summary>
		/// Shared by IsScreenRefreshSuspended, SuspendRefresh and ResumeRefresh.
		/// </summary>
		protected bool m_SuspendRefresh = false;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Hook for subclasses; the base does nothing.
		/// </summary>
		public virtual void tabSelected(bool selected) { }
	}
}
