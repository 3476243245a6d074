/*
 * Shows and edits the keysets of one encryption key in a grid bound to a filtered binding source
 * over the shared radio dataset. The constructor wires the binding source and sets the KeyId
 * column's format, and SetOwner must then supply the owner key, which filters the rows and gives
 * the key-data length and algorithm. Every change of current row runs RefreshAllControls, which
 * rewrites the display cells: saved keysets show as asterisks, and unsaved ones are decrypted and
 * shown in clear. Edits pass through keystroke filtering and then cell validation (KeyId range and
 * uniqueness per algorithm, key-data length, DES odd parity). Accepted values are written back to
 * the current keyset, with key data encrypted. Adding a keyset picks the next keyset number inside
 * the owner's crypto-group block and the next free KeyId for the algorithm, and fills in random
 * key data.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Security.Cryptography;
using Liberty.ltyClasses;
using Liberty.ssClasses;
using Liberty.ltyClasses.ltyObjects;
using ltyEncryption;




namespace Liberty.ltyUI
{
    public partial class FormKeyset : Liberty.ltyClasses.ltyForm
    {
		// Private Constants
        private const int MIN_KEYID_ID = 0x0001;
        /// <summary>
        /// Its hex text "FFFF" is four digits long, so it sets the KeyId column format "X04", the
        /// tooltip range and a maximum input length of 4.
        /// </summary>
        private const int MAX_KEY_ID = 0xFFFF;
        /// <summary>
        /// Starts at (-2, -2), which lies outside the grid. SetCellErrorPadding sets it to the
        /// column and row of the first cell that fails validation.
        /// </summary>
        private Point m_PointCellInError = new System.Drawing.Point( -2, -2 );

        /// <summary>
        /// Selects decimal or hex parsing in ValidateInput and the column format in the
        /// constructor. The display written in RefreshAllControls and the parse in CellValidating
        /// always use hex.
        /// </summary>
        private ltyGlobalConfig.E_RADIX_T KEYID_RADIX = ltyGlobalConfig.E_RADIX_T.E_RADIX_HEXADECIMAL;

        private ltyLogger myLtyLogger;
        /// <summary>
        /// The object type whose current item is the owner key. Keyset numbering, KeyId allocation,
        /// add and delete all look the owner up through it.
        /// </summary>
        private ltyObjectManager.E_Object_t m_ParentObjectType;

		// Private Members
		private ltyKeyset			m_CurrentKeyset;
        /// <summary>
        /// Set only by SetOwner and null before that call. Masking, validation, keystroke parity
        /// checks and random key generation all read its key-data length or algorithm.
        /// </summary>
        private ltyEncryptionKey    m_OwnerEncryptionKey;
        /// <summary>
        /// Holds the cell that last failed validation. It is cleared when a later validation of a
        /// dirty cell passes.
        /// </summary>
        private DataGridViewCell	m_CellInError;
		/// <summary>
		/// Holds the column index of the cell being edited. It is recorded when the editing control
		/// appears and again on each keystroke.
		/// </summary>
		private int					m_iActiveCellCol;
        /// <summary>
        /// Seeded from the current tick count cast to int.
        /// </summary>
        private RandomStringGenerator m_RandomString;


        #region FormKeyset

        /// <summary>
        /// The dataset is bound before the CurrentChanged handler is attached, and
        /// RaiseCurrentChangedOnFirstRow then fires that handler. As a result the first
        /// RefreshAllControls runs during construction, before SetOwner has set the owner key or
        /// the filter.
        /// </summary>
        public FormKeyset(ltyDBManager myDB, ltyLogger objLogger, ltyObjectManager.E_Object_t parent, ltyObjectManager.E_Object_t objType)
        {
            InitializeComponent();            
			myLtyLogger = objLogger;
			myDBManager = myDB;
            m_ParentObjectType = parent;
			dataSetForm = myDBManager.myRadioDataSetGlobal;
            bindingSourceKeyset.DataSource = dataSetForm;
			ObjType = objType;
           
            AlignControls();
            NameControls(bindingNavigator, "_XX_", myDBManager.GetTableNickNameViaObjectType(objType));
            NameControls(bindingNavigator, "_XX_", myDBManager.GetTableNickNameViaObjectType(objType));

            bindingSourceKeyset.CurrentChanged += new System.EventHandler(bindingSourceKeyset_CurrentChanged);
            ltyClasses.ltyTables.ltyBindingSource.RaiseCurrentChangedOnFirstRow(bindingSourceKeyset);

            m_RandomString = new RandomStringGenerator((int)DateTime.Now.Ticks);

            labelError.Text = String.Empty;

            string strFormat, strToolTip;
            // With the hex radix, MAX_KEY_ID.ToString("X") is "FFFF", so the format is "X04" and
            // the tooltip reads "Valid values are 0001-FFFF". With the decimal radix the format is
            // empty, and the maximum input length becomes the length of "65535", which is 5.
            strFormat = KEYID_RADIX != ltyGlobalConfig.E_RADIX_T.E_RADIX_DECIMAL ? "X0" + MAX_KEY_ID.ToString("X").Length.ToString() : "";
            strToolTip = "Enter the KeyId in " + (KEYID_RADIX == ltyGlobalConfig.E_RADIX_T.E_RADIX_DECIMAL ? "Decimal " : "Hexadecimal ") +
                         ".  Valid values are " + MIN_KEYID_ID.ToString(strFormat) + "-" + MAX_KEY_ID.ToString( strFormat);
            DataGridViewColumnKeyId.ToolTipText = strToolTip;
            DataGridViewColumnKeyId.DefaultCellStyle.Format = strFormat;
            DataGridViewColumnKeyId.MaxInputLength = MAX_KEY_ID.ToString(strFormat).Length;

            // Hands this form's error provider to the inherited ErrorProvider property.
            ErrorProvider = this.errorProvider;
            							
        }

        #endregion FormKeyset
        #region SetOwner

        /// <summary>
        /// Must run before the user edits, adds or randomises key data, because those paths read
        /// m_OwnerEncryptionKey.
        /// </summary>
        public void SetOwner(ltyEncryptionKey ownerKey)
        {

            m_OwnerEncryptionKey = ownerKey;
            // Filter out all Keysets that do not belog to the current key
            string strColumnName = myDBManager.myRadioDataSetGlobal.TableKeySet.OwnerIdColumn.ToString();
            // The owner id is quoted as a string literal in the DataView filter expression, for
            // example "OwnerId = '12'", so only this key's keysets remain in the binding source.
            bindingSourceKeyset.Filter = strColumnName + " = " + "'" + m_OwnerEncryptionKey.GetId().ToString() + "'";
          

        }

        #endregion
        #region RefreshAllControls

        /// <summary>
        /// The grid is disabled first and enabled again only when a live current row is found. The
        /// create button is enabled only when there are no keysets and delete-all only when there
        /// are some, so at most one of the two is enabled.
        /// </summary>
        public override void RefreshAllControls()
        {
            dataGridViewKeyset.Enabled = false;

            buttonCreateKeyset.Enabled = bindingSourceKeyset.Count == 0 ? true : false;
            buttonDeleteKeysets.Enabled = !buttonCreateKeyset.Enabled;
            panelMain.Visible = (bindingSourceKeyset.Position == -1) ? false : true;
            panelNavigator.Visible = bindingSourceKeyset.Count == 0 ? false : true;
             
            // Per-row display work is skipped while the application state is not open, when there
            // is no current row, or while refresh is suspended, as during delete-all.
            if (ltyGlobalConfig.gcAppState.IsOpen() &&
                (bindingSourceKeyset.Position != -1) &&
                (bindingSourceKeyset.Count > 0) &&
                !m_SuspendRefresh)
            {
                RadioDBCEDataSet.TableKeySetRow keysetRow = GetCurrentKeysetRow();
                // A deleted or detached current row ends the refresh early and leaves the grid
                // disabled.
                if (keysetRow.RowState == DataRowState.Deleted ||
                    keysetRow.RowState == DataRowState.Detached)
                    return;
                // m_CurrentKeyset is rebuilt from the current row on every refresh. KeyIdExists,
                // CellValidating and the random button all act on this object.
                m_CurrentKeyset = new ltyKeyset(keysetRow);
                dataGridViewKeyset.Visible = (bindingSourceKeyset.Position == -1) ? false : true;
                dataGridViewKeyset.Enabled = true;
                
                // Set the Max Length of the KeyData Column
                ltyObject objKey = myDBManager.GetObjectViaKey(m_CurrentKeyset.GetOwnerId());
                // The length limit comes from the owner of the current keyset, looked up through
                // the database manager. The asterisk mask below uses m_OwnerEncryptionKey instead.
                ltyEncryptionKey objOwnerEncKey = new ltyEncryptionKey( (RadioDBCEDataSet.TableEncryptionKeyRow)objKey.DataRow );
                DataGridViewColumnKeyData.MaxInputLength = objOwnerEncKey.GetKeyDataLength();
                
                
                dataGridViewKeyset.SuspendLayout();

                Console.WriteLine("Refreshing " + bindingSourceKeyset.Count.ToString() + "Items");


                // Set display values where necessary
                for (int i = 0; i < bindingSourceKeyset.Count; i++)
                {
                    try
                    {
                        if (i < dataGridViewKeyset.RowCount)
                        {
                            ltyObject objKeyset = myDBManager.GetObjectFromBindingSourceViaIndex(bindingSourceKeyset, i);
                            ltyKeyset theKeyset = new ltyKeyset((RadioDBCEDataSet.TableKeySetRow)objKeyset.DataRow);

                            // Set KeyId
                            dataGridViewKeyset[DataGridViewColumnKeyId.Index, i].Value = theKeyset.GetKeyId().ToString("X04");

                            // Set KeyData
                            if (theKeyset.IsSaved())
                            {
                                // A saved keyset is never decrypted for display. A 16-character
                                // key shows as 16 asterisks and has no tooltip.
                                dataGridViewKeyset[DataGridViewColumnKeyData.Index, i].Value = ltyStringUtils.StringOfChar("*", m_OwnerEncryptionKey.GetKeyDataLength());
                                Console.WriteLine("Setting Saved KeyData - " + i.ToString() );
                                dataGridViewKeyset[DataGridViewColumnKeyData.Index, i].ToolTipText = String.Empty;
                            }
                            else
                            {
                                // Unsaved key data is stored encrypted. It is decrypted with the
                                // global key and IV arrays so the cell holds the plain hex, and
                                // the tooltip shows that hex in dash-separated groups of four.
                                String strKeyData = theKeyset.GetKeyData();
                                String strDecKeyData = ltyEncrypt.DecryptData(ltyGlobalConfig.gcPkArray, ltyGlobalConfig.gcIVArray, CipherMode.ECB, strKeyData);
                                dataGridViewKeyset[DataGridViewColumnKeyData.Index, i].Value = strDecKeyData;
                                dataGridViewKeyset[DataGridViewColumnKeyData.Index, i].ToolTipText =  "     " + GetFormattedKeyData(strDecKeyData);
                                Console.WriteLine("Setting UN-Saved KeyData - " + i.ToString());

                            }
                            // Repaints the grid after each row is written.
                            dataGridViewKeyset.Update();
                        }
                    }
                    catch (Exception e)
                    {
                        // A failure on one row is written to the console and the loop moves on to
                        // the next row.
                        Console.WriteLine("Exception encountered - " + MethodBase.GetCurrentMethod() + "\r\n" + e.ToString());
                    }
                }
                dataGridViewKeyset.ResumeLayout();
            }
        }

        #endregion RefreshAllControls
        #region AlignControls

        public void AlignControls()
        {
           
        }

        #endregion
        #region IsValid

        /// <summary>
        /// Checks only the edited text of the current cell, through the same rules used during cell
        /// validation. An empty grid counts as valid.
        /// </summary>
        public bool IsValid(out string errorString)
        {
			errorString = String.Empty;
			if (dataGridViewKeyset.RowCount == 0)
				return true;

			return ValidateInput(dataGridViewKeyset.CurrentCell.EditedFormattedValue.ToString(), out errorString);
        }

        /// <summary>
        /// An empty grid, or a grid with no current cell, has nothing being edited and passes.
        /// Otherwise the current cell's edited text must pass ValidateInput.
        /// </summary>
        public override bool IsValid()
        {
            // No current cell (the grid not shown yet) means nothing is being edited.
            if (dataGridViewKeyset.RowCount == 0 || dataGridViewKeyset.CurrentCell == null)
                return true;

            string errorString;
            return ValidateInput(dataGridViewKeyset.CurrentCell.EditedFormattedValue.ToString(), out errorString);
        }

        #endregion
        #region GetNextKeySetNumber

        /// <summary>
        /// Keyset numbers for crypto group g lie in the block g*16+1 to g*16+16. For group 2 the
        /// offset is 32: with no keysets the result is 33, and with keysets 33, 34 and 35 the
        /// result is 36.
        /// </summary>
        private int GetNextKeySetNumber()
        {
            int nextKeyNum = 0;
            ltyObject csOwnerKey;
            ArrayList alKeyList;

            csOwnerKey = myDBManager.GetCurrentObjectOfType(m_ParentObjectType);
            ltyEncryptionKey csEncyptionKey = new ltyEncryptionKey((RadioDBCEDataSet.TableEncryptionKeyRow)csOwnerKey.DataRow);

            int cryptoGroup = csEncyptionKey.GetCryptoGroup();
            int offset = cryptoGroup * 16;


            if (bindingSourceKeyset.Count == 0)
            {
                nextKeyNum = 1 + offset;
            }
            else
            {
                alKeyList = new ArrayList();

                for (int i = 0; i < bindingSourceKeyset.Count; i++)
                {
                    ltyObject csKeyset = myDBManager.GetObjectFromBindingSourceViaIndex(bindingSourceKeyset, i);
                    ltyKeyset csKeySet2 = new ltyKeyset((RadioDBCEDataSet.TableKeySetRow)csKeyset.DataRow);
                    alKeyList.Add(csKeySet2.GetKeysetNumber());

                }
                // Sorting makes the last element the highest and lets the gap scan walk upward.
                alKeyList.Sort();

                int highVal = (int) alKeyList[alKeyList.Count - 1];

                if ((highVal + 1) <= offset + 16)
                {
                    nextKeyNum = highVal + 1;
                }
                else
                {
                    // Reached when the highest number already fills the block, such as 48 for
                    // group 2. The scan returns one past the first number whose successor is
                    // missing, so 33, 34, 36 … 48 gives 35. If there is no gap, it falls back to
                    // offset + 1. Gaps below the lowest number are not looked for.
                    int keyVal = (int) alKeyList[0];
                    bool bFoundgap = false;
                    
                    for (int i = 1; i < alKeyList.Count; i++)
	                {
	                    int keySetNum = (int) alKeyList[i];
                        if (keySetNum != keyVal + 1)
                        {
                            nextKeyNum = (keyVal + 1);
                            bFoundgap = true; 
                            break;
                        }
                        else
                        {
                            keyVal = keySetNum;
                        }
                    }
                    if (bFoundgap == false)
                        nextKeyNum = 1 + offset;
                    

                    
                }
                  
            }
            return nextKeyNum;
        }

        #endregion
        #region GetNextKeyId
        
        /// <summary>
        /// Same allocation scheme as keyset numbers, but over the KeyIds used by every keyset of
        /// the owner's algorithm, within 0x0001 to 0xFFFF. Used ids {1, 2, 5} give 6. If the
        /// highest used id is 0xFFFF and the list starts 1, 2, 4, the result is 3. A fully
        /// contiguous list gives 1.
        /// </summary>
        private int GetNextKeyId()
        {
             
                
            int nextKeyId = 0;
            ltyObject csOwnerKey;
            

            csOwnerKey = myDBManager.GetCurrentObjectOfType(m_ParentObjectType);
            ltyEncryptionKey csEncyptionKey = new ltyEncryptionKey((RadioDBCEDataSet.TableEncryptionKeyRow)csOwnerKey.DataRow);
            List<int> algKsIdList = myDBManager.GetListOfKeysetIdByAlgorithmType( csEncyptionKey.GetKeyAlgorithm() );
                
            algKsIdList.Sort();

            if (algKsIdList.Count == 0)
            {
                nextKeyId = (int)MIN_KEYID_ID;
            }
            else
            {
                int highVal = algKsIdList[algKsIdList.Count - 1];

                if ((highVal + 1) <= MAX_KEY_ID)
                {
                    nextKeyId = highVal + 1;
                }
                else
                {
                    int keyVal = algKsIdList[0];
                    bool bFoundgap = false;

                    for (int i = 1; i < algKsIdList.Count; i++)
                    {
                        int keyUsed = algKsIdList[i];
                        if (keyUsed != keyVal + 1)
                        {
                            nextKeyId = (keyVal + 1);
                            bFoundgap = true;
                            break;
                        }
                        else
                        {
                            keyVal = keyUsed;
                        }
                    }
                    if (bFoundgap == false)
                        nextKeyId = (int)MIN_KEYID_ID;
                }

            }
            return nextKeyId;
        }

        #endregion
        #region GetCurrentKeysetRow


        /// <summary>
        /// Returns null when there is no current item. It also returns null when the item is not a
        /// keyset row, because the cast exception is swallowed. RefreshAllControls calls it only
        /// when Position is not -1.
        /// </summary>
        private RadioDBCEDataSet.TableKeySetRow GetCurrentKeysetRow()
        {
            RadioDBCEDataSet.TableKeySetRow keysetRow = null;
            try
            {
                DataRowView keysetRowView = (DataRowView)bindingSourceKeyset.Current;
                if (keysetRowView != null)
                    keysetRow = (RadioDBCEDataSet.TableKeySetRow)keysetRowView.Row;
            }
            catch
            {
                ;
            }
            return keysetRow;
        }

        #endregion
        #region Links

        /// <summary>
        /// Both binding-source events lead to a full refresh, because display values are written
        /// row by row rather than bound.
        /// </summary>
        private void bindingSourceKeyset_CurrentItemChanged(object sender, EventArgs e)
        {
            RefreshAllControls();
        }

        private void bindingSourceKeyset_CurrentChanged(object sender, EventArgs e)
        {
            RefreshAllControls();
        }

        #endregion Links
        #region button events
       
        #region bindingNavigatorAddNewItem_Click

        /// <summary>
        /// A pending invalid edit blocks the add, so the new row never appears while a bad cell is
        /// still open.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            
            string errorString = String.Empty;

            #region Validate item
            if (!IsValid(out errorString))
            {			
				MessageBox.Show(errorString, "Please correct the following errors!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;                      
            }
            #endregion

			try
			{
                ltyObject currentOwnerKey;
                
                
                currentOwnerKey = myDBManager.GetCurrentObjectOfType(m_ParentObjectType);
                // The key data is generated already encrypted, matching what CellValidating stores
                // for edited key data.
                string keyData = GenerateRandomKeyData(m_OwnerEncryptionKey.GetKeyAlgorithm(), true);

				// The number and KeyId are computed before the row is added, so the new row is not
				// counted in either calculation. MoveLast then selects the new row, which triggers
				// a refresh.
				myDBManager.AddDefaultObject(ObjType, currentOwnerKey.GetId(), GetNextKeySetNumber(), GetNextKeyId(), keyData);
                
                bindingSourceKeyset.MoveLast();
			}
			catch (Exception ex)
			{
                MessageBox.Show(ex.Message, "Unable to Add!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			} 
				
        }

        #endregion
        #region bindingNavigatorDeleteItem_Click

        /// <summary>
        /// CanDelete is asked about the current parent object's id. Only if it agrees is the
        /// current row removed through the binding source registered for this form's object type.
        /// </summary>
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            string errorString = String.Empty;


            if (myDBManager.CanDelete(myDBManager.GetCurrentObjectOfType(m_ParentObjectType).GetId(), ref errorString) == false)
            {
                MessageBox.Show(errorString, "Unable to Delete!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            myDBManager.GetBindingSourceViaType(ObjType).RemoveCurrent();
        
       }

        #endregion
        #region buttonDeleteKeysets_Click

        /// <summary>
        /// Refresh is suspended around the bulk delete so that the per-row changes do not redraw
        /// the grid partway through.
        /// </summary>
        private void buttonDeleteKeysets_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Remove all Keysets associated with this Encryption key?",
                                   "Remove All Keysets?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                SuspendRefresh();
                myDBManager.DeleteAllObjectsForOwner(ltyObjectManager.E_Object_t.E_Keyset, m_OwnerEncryptionKey.GetId());
                ResumeRefresh();
            }


        }

        #endregion
        #region buttonCreateKeyset_Click

        /// <summary>
        /// Shares the add path, including its validation and its error messages.
        /// </summary>
        private void buttonCreateKeyset_Click(object sender, EventArgs e)
        {
            bindingNavigatorAddNewItem_Click(sender, e);
        }

        #endregion

        #endregion button events
        #region  Data and formatting

        #region ValidateInput

        /// <summary>
        /// Which checks run depends on the current cell's column, not on the passed value. Any
        /// other column is always valid.
        /// </summary>
        private bool ValidateInput(string formatedValue, out string errorString)
        {
            bool isValid = true;
            DataGridViewCell currentCell = dataGridViewKeyset.CurrentCell;
            errorString = String.Empty;

            if (currentCell.ColumnIndex == DataGridViewColumnKeyId.Index)
            {

                string strData = formatedValue;
                bool strIsEmpty = (strData.Length == 0) ? true : false;

                int keyId = -1;
                
                if (!strIsEmpty)
                {
                    // AllowHexSpecifier accepts bare hex digits only, with no "0x" prefix. "00A5"
                    // parses to 165, and "G1" fails, becoming -1 and so out of range.
                    bool bParsed = (KEYID_RADIX == ltyGlobalConfig.E_RADIX_T.E_RADIX_DECIMAL) ? int.TryParse(strData, out keyId) : int.TryParse(strData, System.Globalization.NumberStyles.AllowHexSpecifier, System.Globalization.CultureInfo.InvariantCulture, out keyId);
                    if (!bParsed)
                        keyId = -1;
                }

                if ((strIsEmpty) || (keyId < MIN_KEYID_ID) || (keyId > MAX_KEY_ID))
                {
                    errorString = "Invalid KeyId.  Please enter a KeyId in Hex.  Valid Range is 0001-FFFF";
                    isValid = false;
                    return isValid;
                }
                else
                {
                    // Even a KeyId inside the range is rejected when another keyset of the same
                    // algorithm already uses it.
                    if (KeyIdExists(keyId))
                    {
                        errorString = "KeyId " + formatedValue + " already exists!.  KeyId's must be unique within a Key Algorithm.";
                        isValid = false;
                        return isValid;
                    }
                }

            }

            if (currentCell.ColumnIndex == DataGridViewColumnKeyData.Index)
            {
                // The trimmed text must have exactly the owner's key-data length. Because this
                // check runs first, the DES loop always sees the full expected length.
                string strKeyData = formatedValue.Trim();
                if (strKeyData.Length != m_OwnerEncryptionKey.GetKeyDataLength())
                {
                    errorString = "Key Data length must be exactly " + m_OwnerEncryptionKey.GetKeyDataLength() + " Hexadecimal characters!";
                    isValid = false;
                    return isValid;
                }

                if (m_OwnerEncryptionKey.GetKeyAlgorithm() == ltyEncryptionKey.E_KEY_ALGORTITHM_T.E_DES)
                {
                    // Each pair of hex digits is one key byte, and under DES each byte needs an
                    // odd number of set bits. "01" has one set bit and passes. "03" has two and
                    // fails as "Key Pair 1 (0x03)". A pair that does not parse leaves iValue at 0,
                    // which has zero set bits and so is reported as even.
                    for (int i = 0; i < strKeyData.Length; i += 2)
                    {
                        string bitPair = strKeyData.Substring(i, 2);
                        int iValue;
                        int.TryParse(bitPair, System.Globalization.NumberStyles.AllowHexSpecifier, null, out iValue);
                        int iBitSetCount = GetBitCount(iValue);
                        if ((iBitSetCount % 2) == 0)
                        {
                            errorString = "Key Data Parity for Key Pair " + (i / 2 + 1).ToString() + " (0x" + iValue.ToString("X02") + ") is not Odd";
                            isValid = false;
                            break;
                        }

                    }
                    if (isValid == false)
                        return isValid;
                }
            }


            return true;
        }

        #endregion
        #region IsParityValid 

        /// <summary>
        /// Applies the same odd-parity rule as ValidateInput but numbers pairs from 0. The
        /// keystroke handler calls it only with text of even length, so every Substring gets two
        /// characters.
        /// </summary>
        private bool IsParityValid(string keyData, out string errorString)
        {
            errorString = String.Empty;
            bool bIsValid = true;

            if (m_OwnerEncryptionKey.GetKeyAlgorithm() == ltyEncryptionKey.E_KEY_ALGORTITHM_T.E_DES)
            {
                for (int i = 0; i < keyData.Length; i += 2)
                {
                    string bitPair = keyData.Substring(i, 2);
                    int iValue;
                    int.TryParse(bitPair, System.Globalization.NumberStyles.AllowHexSpecifier, null, out iValue);
                    int iBitSetCount = GetBitCount(iValue);
                    if ((iBitSetCount % 2) == 0)
                    {
                        errorString = "Key Data Parity for Key Pair " + (i / 2).ToString() + " ( 0x" + iValue.ToString("X") + ") is not Odd!";
                        bIsValid = false;
                        break;
                    }

                }
            }
            return bIsValid;
        }

        #endregion
        #region mtTextBox_KeyPress

        /// <summary>
        /// In the KeyId column, characters rejected by IsValidCharForHexaDecimal are swallowed by
        /// marking the key as handled.
        /// </summary>
        void mtTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            m_iActiveCellCol = dataGridViewKeyset.CurrentCell.ColumnIndex;
            if ( m_iActiveCellCol == DataGridViewColumnKeyId.Index  )
            {
                e.Handled =  !ltyUtils.IsValidCharForHexaDecimal(e) ? true : false;
                return;
            }

            if (m_iActiveCellCol == DataGridViewColumnKeyData.Index)
            {
                if (!ltyUtils.IsValidCharForHexaDecimal(e))
                {
                    e.Handled = true;
                    return;
                }
                e.Handled = false;

                #region DES - Validate odd parity

                // Under DES, the handler predicts the text as it will be after the keystroke and
                // checks parity whenever that text has even length. The prediction assumes the
                // caret is at the end with nothing selected. A parity error is shown in labelError
                // but does not block the keystroke.
                if (m_OwnerEncryptionKey.GetKeyAlgorithm() == ltyEncryptionKey.E_KEY_ALGORTITHM_T.E_DES)
                {
					string errorString = String.Empty;
                    TextBox tb = (TextBox)sender;
                    // With an empty box there is no complete byte yet, so the first character is
                    // never checked.
                    if (tb.Text.Length > 0)
                    {

                        string fullText;
                        // Backspace (0x08) is predicted as removing the last character. Every
                        // other accepted key is predicted as appending to the end.
                        if (e.KeyChar == 0x08)
                        {
                            fullText = tb.Text.Substring(0, tb.Text.Length - 1);
                        }
                        else
                        {
                            fullText = tb.Text + e.KeyChar.ToString();
                        }
                        // validate
                        if ((fullText.Length >= 1) && (fullText.Length % 2 == 0) && (IsParityValid(fullText, out errorString) == false))
                        {
                            // bad value
							labelError.Text = errorString;
							errorProvider.SetError(labelError, errorString);
							return;
                        }
						// Valid text clears both the label and the error-provider mark left by an
						// earlier bad pair.
						labelError.Text = errorString;
						errorProvider.SetError(labelError, String.Empty);
					}
                }

                #endregion
            }
	}

       

        #endregion

        #region KeyIdExists
        /// <summary>
        /// The current keyset's own KeyId is removed from the list first, so re-entering an
        /// unchanged id is not a duplicate. List.Remove drops only the first match, so if another
        /// keyset shares that id it still counts. The method returns true when the id is in use by
        /// a keyset of the same algorithm.
        /// </summary>
        private bool KeyIdExists(int KeyId)
        {
            bool IsAvailable = false;
            List<int> algKsIdList = myDBManager.GetListOfKeysetIdByAlgorithmType(m_OwnerEncryptionKey.GetKeyAlgorithm());
            int cKsKeyId = m_CurrentKeyset.GetKeyId();
            algKsIdList.Remove(cKsKeyId);

            if (algKsIdList.IndexOf(KeyId) == -1)
            {
                IsAvailable = false;
            }
            else
            {
                IsAvailable = true;
            }
            return IsAvailable;
        }
        #endregion
        #region GetFormattedKeyData

        /// <summary>
        /// Splits the text into four-character groups joined by dashes. "0123456789ABCDEF" becomes
        /// "0123-4567-89AB-CDEF". Characters after the last full group are dropped, and the final
        /// Substring removes the trailing dash.
        /// </summary>
        private string GetFormattedKeyData(string keyData)
        {
            string keyDataFormatted = String.Empty;

            for (int i = 0; i < (keyData.Length / 4); i++)
            {
                int keyVal = (i * 4);
                keyDataFormatted += keyData.Substring(keyVal, 4);
                keyDataFormatted += "-";
            }

            return keyDataFormatted.Substring(0, keyDataFormatted.Length - 1);
        }

        #endregion
        #region GetBitCount

        /// <summary>
        /// Each n &amp; (n - 1) clears the lowest set bit, so the loop runs once per set bit. For
        /// 0xA5 (10100101) it runs four times and returns 4.
        /// </summary>
        private static int GetBitCount(int n)
        {
            int counter = 0;
            while (n != 0)
            {
                counter++;
                n = n & (n - 1);
            }
            return counter;
        }
        #endregion
        /// <summary>
        /// Handling this event writes grid data errors to the console instead of letting the grid
        /// show its default error dialog.
        /// </summary>
        private void dataGridViewKeyset_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Console.WriteLine(e.ToString());
        }
        #region dataGridViewKeySet_CellValidating

        /// <summary>
        /// Only dirty cells are validated, so leaving an unchanged cell skips every check below.
        /// </summary>
        private void dataGridViewKeySet_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            DataGridViewCell currentCell = this.dataGridViewKeyset.CurrentCell;
            string strErrorDetails = String.Empty;
            if (dataGridViewKeyset.IsCurrentCellDirty)
            {

                #region Validate user input

                // On failure the cell turns red, a message box appears, the row gets error text
                // and padding for the icon, and Cancel keeps focus in the bad cell.
                if (!ValidateInput(e.FormattedValue.ToString(), out strErrorDetails))
                {
                    currentCell.Style.BackColor = Color.Red;
                    DialogResult result = MessageBox.Show(strErrorDetails, "Invalid Value !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    dataGridViewKeyset.Rows[e.RowIndex].ErrorText = strErrorDetails;
                    SetCellErrorPadding(currentCell, e);
                    m_CellInError = currentCell;
                    e.Cancel = true;
                    return;
                }
                #endregion

                // The neighbouring cell supplies the normal background colour: column 0 borrows
                // from column 1, and any other column borrows from the column to its left, so
                // column 2 copies column 1.
                int useColInd = e.ColumnIndex == 0 ? e.ColumnIndex + 1 : e.ColumnIndex - 1;
                DataGridViewCell validCell = dataGridViewKeyset[useColInd, e.RowIndex];
                currentCell.Style.BackColor = validCell.Style.BackColor;
                dataGridViewKeyset.Rows[e.RowIndex].ErrorText = String.Empty;
                m_CellInError = null;

                if (e.ColumnIndex == DataGridViewColumnKeyData.Index)
                {
                    string keyData = e.FormattedValue.ToString();

                    // Accepted key data is encrypted with the global key and IV arrays before it
                    // is stored, so the row never holds plain key data.
                    string encryptedKeyData = ltyEncrypt.EncryptData(ltyGlobalConfig.gcPkArray, ltyGlobalConfig.gcIVArray, CipherMode.ECB, keyData);
                    m_CurrentKeyset.SetKeyData(encryptedKeyData);
                }
                else if (e.ColumnIndex == DataGridViewColumnKeyId.Index)
                {
                    // The KeyId text is parsed as hex here, so "00A5" is stored as 165.
                    int iKeyId = int.Parse(e.FormattedValue.ToString(),  System.Globalization.NumberStyles.AllowHexSpecifier);
                    m_CurrentKeyset.SetKeyId(iKeyId);
                    
                }
                		
			}
        }

        #endregion

        #region dataGridViewKeySet_EditingControlShowing

        /// <summary>
        /// Attaches the hex filter and parity check to the TextBox that the grid shows for editing
        /// either the KeyId or the KeyData column.
        /// </summary>
        private void dataGridViewKeySet_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridViewCell cellKeyData = dataGridViewKeyset.CurrentCell;
            this.m_iActiveCellCol = cellKeyData.ColumnIndex;

            if (m_iActiveCellCol == DataGridViewColumnKeyData.Index || (m_iActiveCellCol == DataGridViewColumnKeyId.Index))
            {
                // Add KeyPress event for TextBox being shown in the DataGridView cell.
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += mtTextBox_KeyPress;
                }
            }
        }
        #endregion
        #endregion Data and formatting

        /// <summary>
        /// The cell's original padding is saved in its Tag only the first time. A Tag that is not
        /// null means the 18-pixel right padding for the error icon is already applied, so a
        /// repeated failure does not overwrite the saved value.
        /// </summary>
        private void SetCellErrorPadding(DataGridViewCell currentCell, DataGridViewCellValidatingEventArgs e)
        {
            //Adjust padding of current cell to make room for error icon
            if (currentCell.Tag == null)
            {
                currentCell.Tag = currentCell.Style.Padding;
                currentCell.Style.Padding = new Padding(0, 0, 18, 0);
                m_PointCellInError = new Point(e.ColumnIndex, e.RowIndex);
            }

            if (errorTooltip == null)
            {
                // The error tooltip is created once, with zero delays and inactive.
                errorTooltip = new ToolTip();
                errorTooltip.InitialDelay = 0;
                errorTooltip.ReshowDelay = 0;
                errorTooltip.Active = false;
            }
        }

        /// <summary>
        /// Clicking the random-button column shows five quick random strings, 50 ms apart with
        /// DoEvents so each one repaints. These come from a separate generator and are not stored.
        /// The key data actually stored is generated afterwards: encrypted, set on the current
        /// keyset and saved with false.
        /// </summary>
        private void dataGridViewKeyset_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridViewKeyset.CurrentCell.ColumnIndex == DataGridViewColumnRandomButton.Index)
            {

                RandomStringGenerator x = new RandomStringGenerator(DateTime.Now.Millisecond);
                for (int i = 0; i < 5; i++)
                {
                    dataGridViewKeyset[DataGridViewColumnKeyData.Index, dataGridViewKeyset.CurrentCell.RowIndex].Value = x.NextHexString(m_OwnerEncryptionKey.GetKeyDataLength());
                    System.Threading.Thread.Sleep(50);
                    Application.DoEvents();
                }
                string rndKeyData = GenerateRandomKeyData(m_OwnerEncryptionKey.GetKeyAlgorithm(), true);
                m_CurrentKeyset.SetKeyData(rndKeyData);
                m_CurrentKeyset.SaveKeySet(false);
                dataGridViewKeyset[DataGridViewColumnKeyData.Index, dataGridViewKeyset.CurrentCell.RowIndex].Selected = true;
            }
            
        }

        /// <summary>
        /// Sorting reorders grid rows, so the per-row display values are written again by a full
        /// refresh.
        /// </summary>
        private void dataGridViewKeyset_Sorted(object sender, EventArgs e)
        {
            RefreshAllControls();
        }

        private string GenerateRandomKeyData(ltyEncryptionKey.E_KEY_ALGORTITHM_T algType, bool bEncrypt)
        {
            string rndKeyData = String.Empty;

            // Under DES each random byte is forced to odd parity by incrementing it. 0x03 has two
            // set bits and becomes 0x04, which has one. 0xFF has eight set bits, wraps to 0x00
            // with zero bits, and ends at 0x01.
            if (algType == ltyEncryptionKey.E_KEY_ALGORTITHM_T.E_DES)
            {
                for (int i = 0; i < (m_OwnerEncryptionKey.GetKeyDataLength() / 2); i++)
                {
                    string bitPair = GetRandomHexString(2);
                    byte iValue = byte.Parse(bitPair, System.Globalization.NumberStyles.AllowHexSpecifier);
                    int iBitSetCount = GetBitCount(iValue);
                    if ((iBitSetCount % 2) == 0)
                    {
                        iValue += 1;
                        while (GetBitCount(iValue) % 2 == 0)
                        {
                            iValue += 1;
                        }
                    }
                    rndKeyData += iValue.ToString("X02");
                }
            }
            else
            {
                rndKeyData = GetRandomHexString(m_OwnerEncryptionKey.GetKeyDataLength());
            }
            // When bEncrypt is true, the hex string is encrypted the same way as edited key data,
            // so it can be stored in the row directly.
            if (bEncrypt)
                rndKeyData = ltyEncrypt.EncryptData(ltyGlobalConfig.gcPkArray, ltyGlobalConfig.gcIVArray, CipherMode.ECB, rndKeyData);

            return rndKeyData;
        }

        private static string GetRandomHexString(int length)
        {
            if (length <= 0)
                return String.Empty;
            // Draws half the requested length in bytes, rounded up, from the cryptographic
            // generator. A length of 5 takes 3 bytes, gives 6 uppercase hex digits after the
            // dashes are removed, and is cut to 5.
            byte[] bytes = new byte[(length + 1) / 2];
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(bytes);
            }
            return BitConverter.ToString(bytes).Replace("-", String.Empty).Substring(0, length);
        }

        private void linkLabel1_Click(object sender, EventArgs e)
        {
            // Asks the database manager to mark every keyset as saved.
            myDBManager.MarkAllKeysetsAsSaved();

        }

        private void linkLabel2_Click(object sender, EventArgs e)
        {
            // Works on the seventh row of the filtered view and does nothing when there are fewer
            // than seven rows. It saves that keyset with true and then commits any pending edit.
            DataView dvKeysets = (DataView)bindingSourceKeyset.List;
            if (dvKeysets.Count < 7)
                return;
            ltyKeyset keyset = new ltyKeyset((RadioDBCEDataSet.TableKeySetRow)dvKeysets[6].Row);
            keyset.SaveKeySet(true);
            bindingSourceKeyset.EndEdit();

        }
    }
}
