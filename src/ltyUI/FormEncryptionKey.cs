using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Liberty.ltyClasses;
using Liberty.ltyClasses.ltyObjects;

namespace Liberty.ltyUI
{
    /// <summary>
    /// The encryption keys of the Secure Settings page and, below, the keysets of the current key.
    /// </summary>
    public class FormEncryptionKey : FormGridPage
    {
        private FormKeyset myKeysetForm;

        public FormEncryptionKey(Form parentForm, ltyDBManager myDB, ltyLogger objLogger, ltyObjectManager.E_Object_t objType)
            : base(parentForm, myDB, objLogger, objType)
        {
            Name = "FormEncryptionKey";
            myKeysetForm = new FormKeyset(myDB, objLogger, ltyObjectManager.E_Object_t.E_EncryptionKey, ltyObjectManager.E_Object_t.E_Keyset);
            EmbedSubForm(myKeysetForm, "Keysets");
            RefreshAllControls();
        }

        public override void RefreshAllControls()
        {
            base.RefreshAllControls();
            // The base constructor already calls this override through SetGridObjectType, before
            // myKeysetForm is assigned, so the null test is needed.
            if (myKeysetForm == null || GetCurrentKey() == ltyObjectManager.NULL_ID)
                return;
            DataRowView current = (DataRowView)bindingSource.Current;
            myKeysetForm.SetOwner(new ltyEncryptionKey((RadioDBCEDataSet.TableEncryptionKeyRow)current.Row));
            myKeysetForm.RefreshAllControls();
        }

        public override bool IsValid()
        {
            // The non-short-circuit & runs both checks, so both forms update their error marks
            // even when the first one fails.
            return base.IsValid() & myKeysetForm.IsValid();
        }

        protected override object[] GetAddParameters()
        {
            return new object[] { GetNextSlnNumber() };
        }

        /// <summary>
        /// The lowest storage location number that no key uses yet.
        /// </summary>
        public int GetNextSlnNumber()
        {
            DataTable keyTable = myDBManager.GetTableViaType(ltyObjectManager.E_Object_t.E_EncryptionKey).m_DataTable;
            HashSet<long> usedSlns = new HashSet<long>();
            foreach (DataRow row in keyTable.Rows)
            {
                // Deleted rows cannot be read, and rows without an SLN take no number.
                if (row.RowState != DataRowState.Deleted && !row.IsNull("SLN"))
                    usedSlns.Add(Convert.ToInt64(row["SLN"]));
            }

            long sln = ltyEncryptionKey.slnRange.min;
            // The search stops at slnRange.max, so the result never exceeds it. For example, with
            // min 1 and 1, 2 and 4 in use, the result is 3.
            while (usedSlns.Contains(sln) && sln < ltyEncryptionKey.slnRange.max)
                sln++;
            return (int)sln;
        }
    }
}
