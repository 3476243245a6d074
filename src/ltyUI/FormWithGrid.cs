/*
 * Greys out read-only grid data on this form. A CellPainting handler draws read-only cells in the
 * system grey text colour. Grids placed directly on the form switch to a grey palette when their
 * ReadOnly turns on, and back to the stored row colours when it turns off. The constructor fixes
 * those colours, with odd rows using the inherited alternatingRowColor.
 */
using System;
using System.Windows.Forms;
using ObjAssembly = Liberty.ltyClasses.ltyObjects;
using System.Drawing;

namespace Liberty.ltyUI
{
	class FormWithGrid : ltyClasses.ltyForm
	{

		#region Custom grid painting

		private Color oddForeground;
		private Color oddBackground;
		private Color evenForeground;
		private Color evenBackground;

		public FormWithGrid() : base() {
			oddBackground = this.alternatingRowColor;
			oddForeground = SystemColors.WindowText;
			evenBackground = SystemColors.Window;
			evenForeground = SystemColors.WindowText;
		}
		/// <summary>
		/// Removing the handler before adding it keeps exactly one attached, however often this is
		/// called.
		/// </summary>
		public void customPaint(DataGridView dataGridView)
		{
			dataGridView.CellPainting -= FormWithGrid_CellPainting;
			dataGridView.CellPainting += FormWithGrid_CellPainting;
		}

		/// <summary>
		/// Only grids added directly to the form are subscribed; grids inside panels or tabs are
		/// not. OnControlRemoved unsubscribes them again.
		/// </summary>
		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			if (e.Control is DataGridView)
			{
				(e.Control as DataGridView).ReadOnlyChanged += dataGridView_ReadOnlyChanged;
			}
		}

		void FormWithGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			DataGridView dgv = sender as DataGridView;
			// Index -1 marks header cells, which are skipped; Handled stays false so default
			// painting still draws the cell with the changed colour.
			if (e.ColumnIndex != -1 && e.RowIndex != -1 && dgv[e.ColumnIndex, e.RowIndex].ReadOnly)
			{
				e.CellStyle.ForeColor = System.Drawing.SystemColors.GrayText;
			}
			e.Handled = false;
		}

		protected override void OnControlRemoved(ControlEventArgs e)
		{
			base.OnControlRemoved(e);
			if (e.Control is DataGridView)
			{
				(e.Control as DataGridView).ReadOnlyChanged -= dataGridView_ReadOnlyChanged;
			}
		}

		/// <summary>
		/// Read-only grids get the control background and grey text on all rows; editable grids get
		/// the even and odd colours set in the constructor.
		/// </summary>
		void dataGridView_ReadOnlyChanged(object sender, EventArgs e)
		{
			DataGridView DataGridView = sender as DataGridView;
			if (DataGridView.ReadOnly)
			{
				DataGridView.AlternatingRowsDefaultCellStyle.BackColor = SystemColors.Control;
				DataGridView.AlternatingRowsDefaultCellStyle.ForeColor = SystemColors.GrayText;
				DataGridView.RowsDefaultCellStyle.BackColor = SystemColors.Control;
				DataGridView.RowsDefaultCellStyle.ForeColor = SystemColors.GrayText;
			}
			else
			{
				DataGridView.AlternatingRowsDefaultCellStyle.BackColor = oddBackground;
				DataGridView.AlternatingRowsDefaultCellStyle.ForeColor = oddForeground;
				DataGridView.RowsDefaultCellStyle.BackColor = evenBackground;
				DataGridView.RowsDefaultCellStyle.ForeColor = evenForeground;
			}
		}

		#endregion
	}
}
