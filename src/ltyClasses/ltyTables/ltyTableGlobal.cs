/*
 * Typed table wrapper for the radio's global settings, which are stored in the first row of a
 * TableGlobal data table. AddDefault builds a new row with a zero-padded tag and a primary key.
 * postProcess fills in defaults and replaces blank, legacy or unrecognised column values.
 * postImport clears dependent fields, such as passwords whose controls are off. IsValid enforces
 * the row limit and collects each column error into the caller's list. The password and
 * hide-locked-channels properties read from and write to row 0 only, and they return false or
 * empty when the table has no rows.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Liberty.ltyClasses.ltyObjects;
using Liberty.ssClasses;

namespace Liberty.ltyClasses.ltyTables
{
    class ltyTableGlobal : ltyTable
    {
        /// <summary>
        /// The same table passed to the base constructor, kept here as the typed TableGlobal so the
        /// typed columns and rows can be reached.
        /// </summary>
        private RadioDBCEDataSet.TableGlobalDataTable myTable;
        public ltyTableGlobal( RadioDBCEDataSet.TableGlobalDataTable tbl, bool enabled, bool mustHaveParent, ltyObjectManager.E_Object_t parentObject, bool saveAllowed, bool downloadAllowed, bool isControl, bool canCRD, bool isStatic, string tblName, int minCount, int maxCount, ltyObjectManager.E_Object_t type )
            : base(tbl, enabled, mustHaveParent, parentObject, saveAllowed, downloadAllowed, isControl, canCRD, isStatic, tblName, minCount, maxCount, type )
        {
            myTable = tbl;
        }

        /// <summary>
        /// Creates one row, tags it, gives it a primary key and adds it to the table. The return
        /// value is that new primary key, and the parameter list is not read.
        /// </summary>
        public override int AddDefault(params object[] paramlist)
        {
            RadioDBCEDataSet.TableGlobalRow NewGlobalRow = (RadioDBCEDataSet.TableGlobalRow)myTable.NewRow();
            
            // Need to add any hierarchy info unique to this table type
            int tempTableId = (int)NewGlobalRow[myTable.IdColumn];
            String tempName;
            int largestTagDigits;
            int digits;
            int currentTableId;

            // The tag number is one more than the id part of the seed, so an id part of 0 gives
            // tag number 1.
            currentTableId = ltyObjectManager.GetIdFromPrimaryKey(tempTableId)+1;
            tempName = currentTableId.ToString();
                        
            digits = tempName.Length;
            largestTagDigits = MaxCount.ToString().Length;
                       
            // The number is left-padded with zeros to as many digits as MaxCount has; with
            // MaxCount 100 and tag number 5 this gives "005", and with MaxCount 1 it stays "1".
            if (largestTagDigits > digits)
            {
                tempName = new String('0', largestTagDigits - digits) + tempName;
            }
            NewGlobalRow[myTable.TagColumn] = GetNickName() + tempName;
          
            // The primary key is built from the object type and the original seed id, not the
            // incremented tag number.
            int newPrimaryKey = ltyObjectManager.CreatePrimaryKey(m_ObjectType, tempTableId);
            NewGlobalRow[myTable.IdColumn] = newPrimaryKey;
            myTable.Rows.Add(NewGlobalRow);
            return newPrimaryKey;
        }

        /// <summary>
        /// Runs after the base post-processing and goes through each row, making every button and
        /// option column hold a value its list accepts or a fixed default.
        /// </summary>
        public override void postProcess()
        {
            base.postProcess();

            for (int rowCount = 0; rowCount < myTable.Rows.Count; rowCount++)
            {
                RadioDBCEDataSet.TableGlobalRow tempRow = (RadioDBCEDataSet.TableGlobalRow)m_DataTable.DefaultView.Table.Rows[rowCount];

                ltyTblTopRedButton tempList = new ltyTblTopRedButton();
                // The older names "Talkaround" and "HI/LO Tx Power" are mapped to the current
                // display strings before validation, so they are kept instead of being reset to
                // the default.
                if (tempRow.SwitchTopRedButton == "Talkaround")
                {
                    tempRow.SwitchTopRedButton = ltyTblTopRedButton.E_TopRedButton_t.talkAround.toDisplayString();
                }
                else if (tempRow.SwitchTopRedButton == "HI/LO Tx Power")
                {
                    tempRow.SwitchTopRedButton = ltyTblTopRedButton.E_TopRedButton_t.hiLowPower.toDisplayString();
                }
                else if (!tempList.IsValidItem(tempRow.SwitchTopRedButton))
                {
                    tempRow.SwitchTopRedButton = ltyTblTopRedButton.DEFAULT_VALUE;
                }

                ltyTblTwoPositionButton tempList2 = new ltyTblTwoPositionButton();
                if (!tempList2.IsValidItem(tempRow.SwitchTwoPosition))
                {
                    tempRow.SwitchTwoPosition = ltyTblTwoPositionButton.DEFAULT_VALUE;
                }

                ltyTblToggleButton tempList3 = new ltyTblToggleButton();
                // The three-position switch is checked against the toggle-button list, and an
                // unknown value becomes "Disabled".
                if (!tempList3.IsValidItem(tempRow.SwitchThreePosition))
                {
                    tempRow.SwitchThreePosition = "Disabled";
                }

                // The typed property throws when the stored value cannot be read as a boolean, for
                // example DBNull, so the catch is what replaces an unreadable value with false.
                try
                {
                    if (tempRow.bZoneSelectLocked) ;
                }
                catch
                {
                    tempRow.bZoneSelectLocked = false;
                }

                // The older revert-mode label "Last Received" is renamed to "Received".
                if (tempRow.ShadowChannelRevertMode == "Last Received")
                {
                    tempRow.ShadowChannelRevertMode = "Received";
                }

                ltyProgrammableSoftkeyList tempList4 = new ltyProgrammableSoftkeyList();
                // The soft-key string is first passed through ValidateAndFixSoftKeys; if the
                // result is blank, the list's compulsory items are used instead.
                tempRow.SwitchSoftKey = tempList4.ValidateAndFixSoftKeys(tempRow.SwitchSoftKey.ToString());
                if(tempRow.SwitchSoftKey.ToString() == DBNull.Value.ToString())
                {
                    tempRow.SwitchSoftKey = tempList4.GetListOfCompulsoryItems();
                }

                // DBNull.Value.ToString() is the empty string, so these checks find blank values.
                // For both backlight timers, a blank or unlisted value ends in the same default.
                if (tempRow.BacklightOnRxTimer.ToString() == DBNull.Value.ToString())
                {
                    tempRow.BacklightOnRxTimer = (new ltyTblRxBacklight()).DEFAULT_VALUE;
                }
                else if( !(new ltyTblRxBacklight()).IsValidItem( tempRow.BacklightOnRxTimer.ToString()))
                {
                    tempRow.BacklightOnRxTimer = (new ltyTblRxBacklight()).DEFAULT_VALUE;
                }

                if (tempRow.BacklightOnTxTimer.ToString() == DBNull.Value.ToString())
                {
                    tempRow.BacklightOnTxTimer = (new ltyTblTxBacklight()).DEFAULT_VALUE;
                }
                else if (!(new ltyTblTxBacklight()).IsValidItem(tempRow.BacklightOnTxTimer.ToString()))
                {
                    tempRow.BacklightOnTxTimer = (new ltyTblTxBacklight()).DEFAULT_VALUE;
                }

                // The three-position switch is blank here only if the toggle-list check above
                // accepted a blank value; in that case it gets the three-position button default.
                if (tempRow.SwitchThreePosition == DBNull.Value.ToString())
                {
                    tempRow.SwitchThreePosition = ltyTblThreePositionButton.DEFAULT_VALUE;
                }
                if (tempRow.DisplayTimer == DBNull.Value.ToString())
                {
                    // A blank display timer becomes "10", and a blank priority scan interval
                    // becomes "2.0" through the F1 format.
                    tempRow.DisplayTimer = 10.ToString();
                }
                if (tempRow.ScanPriorityScanInterval == DBNull.Value.ToString())
                {
                    tempRow.ScanPriorityScanInterval = 2.0.ToString("F1");
                }
                if (tempRow.TxClearAlertToneControl == DBNull.Value.ToString())
                {
                    tempRow.TxClearAlertToneControl = E_OnOff_t.off.toDisplayString();
                }
                if (tempRow.RxClearAlertToneControl == DBNull.Value.ToString())
                {
                    tempRow.RxClearAlertToneControl = E_OnOff_t.off.toDisplayString();
                }
                if (tempRow.KeyFailAlertToneControl == DBNull.Value.ToString())
                {
                    tempRow.KeyFailAlertToneControl = E_OnOff_t.on.toDisplayString();
                }
                if (tempRow.ConventionalRxTEKSelection == DBNull.Value.ToString())
                {
                    tempRow.ConventionalRxTEKSelection = ltyGlobal.E_ConventionalRxTek_t.anyTek.toDisplayString();
                }
                if (tempRow.TrafficKeyDisplay == DBNull.Value.ToString())
                {
                    tempRow.TrafficKeyDisplay = E_OnOff_t.on.toDisplayString();
                }

                // One side-button list instance checks all three side buttons; a blank or unlisted
                // value on any of them becomes the side-button default.
                ltyTblSideButton tempList5 = new ltyTblSideButton();

                if (tempRow.SwitchSideButton1 == DBNull.Value.ToString())
                {
                    tempRow.SwitchSideButton1 = ltyTblSideButton.DEFAULT_VALUE;
                }
                else if (!tempList5.IsValidItem(tempRow.SwitchSideButton1))
                {
                    tempRow.SwitchSideButton1 = ltyTblSideButton.DEFAULT_VALUE;
                }

                if (tempRow.SwitchSideButton2 == DBNull.Value.ToString())
                {
                    tempRow.SwitchSideButton2 = ltyTblSideButton.DEFAULT_VALUE;
                }
                else if (!tempList5.IsValidItem(tempRow.SwitchSideButton2))
                {
                    tempRow.SwitchSideButton2 = ltyTblSideButton.DEFAULT_VALUE;
                }

                if (tempRow.SwitchSideButton3 == DBNull.Value.ToString())
                {
                    tempRow.SwitchSideButton3 = ltyTblSideButton.DEFAULT_VALUE;
                }
                else if (!tempList5.IsValidItem(tempRow.SwitchSideButton3))
                {
                    tempRow.SwitchSideButton3 = ltyTblSideButton.DEFAULT_VALUE;
                }

                if (tempRow.SurveillanceLights == DBNull.Value.ToString())
                {
                    tempRow.SurveillanceLights = E_OnOff_t.off.toDisplayString();
                }
                if (tempRow.SurveillanceTones == DBNull.Value.ToString())
                {
                    tempRow.SurveillanceTones = E_OnOff_t.off.toDisplayString();
                }
                if (tempRow.SurveillanceDisplay == DBNull.Value.ToString())
                {
                    tempRow.SurveillanceDisplay = E_OnOff_t.off.toDisplayString();
                }
                if (tempRow.SurveillanceInternalSpeaker == DBNull.Value.ToString())
                {
                    tempRow.SurveillanceInternalSpeaker = E_OnOff_t.off.toDisplayString();
                }
                if (tempRow.SurveillanceBacklightHotkey == DBNull.Value.ToString())
                {
                    tempRow.SurveillanceBacklightHotkey = E_OnOff_t.on.toDisplayString();
                }
                // When the zone-password feature is off in the global config, zone access control
                // is forced off whatever the row holds.
                if (!ltyGlobalConfig.gcFEATURE_ZONE_PASSWORD)
                {
                    tempRow.ZoneAccessControl = E_OnOff_t.off.toDisplayString();
                }
                // A flags value of 0 is read as unset and replaced by the combined "all" value.
                if (tempRow.ConfigurationPasswordFlags == 0)
                {
                    tempRow.ConfigurationPasswordFlags = (int)Liberty.ltyClasses.ltyObjects.ltyGlobal.ConfigurationPasswordFlags.all;
                }
            }
        }

        /// <summary>
        /// Clears settings that contradict their controlling fields after an import. Rows whose
        /// text does not parse to the expected enum are left unchanged, and the method returns
        /// true.
        /// </summary>
        public override bool postImport(ltyDBManager dbManager, List<ltyError> errorList)
        {
            ltyGlobal ltyGlbl = new ltyGlobal();

            DataRowCollection rows = myTable.Rows;

            int numRows = rows.Count;
            for (int rowNum = 0; rowNum < numRows; rowNum++)
            {
                RadioDBCEDataSet.TableGlobalRow currRow = ltyGlbl.row = (RadioDBCEDataSet.TableGlobalRow)rows[rowNum];
                ltyTblThreePositionButton.E_ThreePositionSwitch_t tempPos;
                // The zone-select lock stays set only when the three-position switch is
                // zoneSelect; any other parsed position unlocks it.
                if (currRow.SwitchThreePosition.tryParse<ltyTblThreePositionButton.E_ThreePositionSwitch_t>(out tempPos))
                {
                    if (tempPos != ltyTblThreePositionButton.E_ThreePositionSwitch_t.zoneSelect && (bool)currRow.bZoneSelectLocked)
                    {
                        currRow.bZoneSelectLocked = false;
                    }
                }

                E_OnOff_t radioAccessControlEnum;
                if (currRow.RadioAccessControl.tryParse<E_OnOff_t>(out radioAccessControlEnum))
                {
                    // With radio access control off, any stored radio access password is erased.
                    if (radioAccessControlEnum == E_OnOff_t.off && !string.IsNullOrEmpty(currRow.RadioAccessPassword))
                    {
                        currRow.RadioAccessPassword = "";
                    }
                }

                // This must run before the check below: forcing HMI programming control off when
                // it isn't authorized lets the next step also erase the HMI password.
                if (!currRow.bHMIProgrammingAuthorized)
                {
                    currRow.HMIProgrammingControl = E_OnOff_t.off.toDisplayString();
                }

                E_OnOff_t hmiProgrammingControl;
                if (currRow.HMIProgrammingControl.tryParse<E_OnOff_t>(out hmiProgrammingControl))
                {
                    if (hmiProgrammingControl == E_OnOff_t.off && !string.IsNullOrEmpty(currRow.HMIProgrammingPassword))
                    {
                        currRow.HMIProgrammingPassword = "";
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Returns false if any row exceeds the row limit or fails detailed validation. Every
        /// column error on a row, including ones set by that validation, is added to the caller's
        /// error list.
        /// </summary>
        public override bool IsValid(ltyDBManager dbManager, List<ltyError> myErrorList, E_ValidationMode_t validationMode)
        {
            bool success = true;
            ltyGlobal ltyGlbl = new ltyGlobal();

            DataRowCollection rows = myTable.Rows;
            int numRows = rows.Count;
            for (int rowNum = 0; rowNum < numRows; rowNum++)
            {
                RadioDBCEDataSet.TableGlobalRow currRow = ltyGlbl.row = (RadioDBCEDataSet.TableGlobalRow)rows[rowNum];

                // Rows at or beyond MaxCount get a tag-column error, for example "Global can only
                // have 1 row" when MaxCount is 1. That error is added to the list directly and the
                // row is skipped, so it is not added a second time by the HasErrors loop.
                if (rowNum >= MaxCount)
                {
                    currRow.SetColumnError(myTable.TagColumn,
                        string.Format("{0} can only have {1} row{2}",
                        m_TableNickName,
                        MaxCount,
                        MaxCount == 1 ? "" : "s"));
                    myErrorList.Add(new ltyError(
                        ltyError.ERROR_TYPE.E_ERR_Error,
                        (int)currRow.Id,
                        currRow.GetColumnError(myTable.TagColumn))
                    { columnName = myTable.TagColumn.ColumnName });
                    success = false;
                    continue;
                }

                // for very basic error check, default to using the DataSet's validation for Global.
                if (((validationMode & E_ValidationMode_t.performDetailedDatabaseValidation) == E_ValidationMode_t.performDetailedDatabaseValidation) && !ltyGlbl.Validate())
                {
                    success = false;
                }

                // These column errors may have been set earlier or by Validate above; each one
                // becomes a separate entry in the error list, tagged with the row id and column
                // name.
                if (currRow.HasErrors)
                {
                    foreach (DataColumn badCol in currRow.GetColumnsInError())
                    {
                        myErrorList.Add(new ltyError(
                            ltyError.ERROR_TYPE.E_ERR_Error,
                            (int)currRow.Id,
                            currRow.GetColumnError(badCol))
                        { columnName = badCol.ColumnName });
                    }
                }
            }
            return success;
        }

        public string configurationPassword
        {
            get
            {
                if (myTable.Rows.Count == 0)
                {
                    return string.Empty;
                }
                // Only the first row's password is read, and the cast assumes the column is not
                // DBNull.
                return (string)myTable[0][myTable.ConfigurationPasswordColumn];
            }
        }

        public bool isConfigurationFilePasswordProtected
        {
            get
            {
                // Protection needs all four conditions on row 0: at least one row, the password
                // marked active, the open bit set in the flags, and a non-empty password.
                return myTable.Rows.Count > 0
                    && (bool)myTable.Rows[0][myTable.ConfigurationPasswordActiveColumn]
                    && (((ltyGlobal.ConfigurationPasswordFlags)myTable.Rows[0][myTable.ConfigurationPasswordFlagsColumn])
                        & ltyGlobal.ConfigurationPasswordFlags.open) == ltyGlobal.ConfigurationPasswordFlags.open
                    && !string.IsNullOrEmpty((string)myTable.Rows[0][myTable.ConfigurationPasswordColumn]);
            }
        }

        public bool isConfigurationPasswordEnabled
        {
            get
            {
                return myTable.Rows.Count > 0
                    && (bool)myTable.Rows[0][myTable.ConfigurationPasswordActiveColumn];
            }
        }

        /// <summary>
        /// The getter gives false when there are no rows, and the setter does nothing in that case.
        /// </summary>
        public bool hideLockedChannels
        {
            get
            {
                return myTable.Rows.Count > 0
                    && (bool)myTable.Rows[0][myTable.HideLockedChannelsColumn];
            }
            set
            {
                if (myTable.Rows.Count > 0)
                {
                    myTable.Rows[0][myTable.HideLockedChannelsColumn] = value;
                }
            }
        }
    }
}
