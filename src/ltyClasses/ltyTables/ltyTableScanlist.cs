/*
 * Manages the scanlist table by creating default rows, checking rows one by one, and checking
 * references from scanlists to networks, channels and talkgroups. AddDefault builds the tag and
 * key the same way ltyTableOtarProfile does, then fills in ScanType, timers, network, priorities
 * and locks with defaults. IsValid enforces MaxCount, unique tags and optional per-row validation.
 * IsReferentialIntegrityValid first checks NetworkId against the network table. It then reads each
 * scanlist's members from TablePosition by owner id and checks type compatibility, existence, a
 * limit of 16 members, duplicates, and that any set priority is a member.
 */
using System; using System.Collections; using System.Collections.Generic; using System.Data; using System.Text; using System.Xml; using Liberty; using Liberty.ltyClasses.ltyObjects;

namespace Liberty.ltyClasses.ltyTables { class ltyTableScanlist : ltyTable { private RadioDBCEDataSet.TableScanlistDataTable myTable; public ltyTableScanlist(RadioDBCEDataSet.TableScanlistDataTable tbl ,bool enabled, bool mustHaveParent, ltyObjectManager.E_Object_t parentObject, bool saveAllowed, bool downloadAllowed, bool isControl, bool canCRD, bool isStatic, string tblName, int minCount, int maxCount, ltyObjectManager.E_Object_t type) : base(tbl, enabled, mustHaveParent, parentObject, saveAllowed, downloadAllowed, isControl, canCRD, isStatic, tblName, minCount, maxCount, type) { this.myTable = tbl;} public override int AddDefault(params object[] paramlist) { RadioDBCEDataSet.TableScanlistRow row = (RadioDBCEDataSet.TableScanlistRow) myTable.NewRow(); int primaryKey = (int) row[myTable.IdColumn]; string tagName; int initialLen, finalLen, difference; int num = ltyObjectManager.GetIdFromPrimaryKey(primaryKey) + 1; tagName = num.ToString();
initialLen = tagName.Length;
// Pads the number to MaxCount's digit count, so with MaxCount 100 the number 7 becomes "007".
finalLen = MaxCount.ToString().Length;
difference = finalLen - initialLen;
if (difference > 0) tagName = new string('0', difference) + tagName;
row[myTable.TagColumn] = GetNickName() + tagName;
int pkey = ltyObjectManager.CreatePrimaryKey(m_ObjectType, primaryKey);
row[myTable.IdColumn] = pkey;
// ScanType stores the display text of the default type, not the enum value. The integrity check
// later gets the type through GetScanlistType and skips any scanlist for which that call throws.
row.ScanType = ltyScanlist.defaultScanlistType.toDisplayString();
row.ScanHoldTimer = "Off";
row.ScanMonitorTimer = "Off";
row.NetworkId = -1;
row.bTalkback = false;
// Priorities of -1 are never tested by the integrity check, which only looks at priorities greater
// than zero.
row.Priority1 = -1;
row.Priority2 = -1;
row.bP1Locked = true;
row.bP2Locked = true;
row.bScanlistLocked = true;
m_DataTable.Rows.Add(row);

return pkey; }

public override bool IsValid(ltyDBManager dbManager, List<ltyError> myErrorList, ltyTable.E_ValidationMode_t validationMode)
{
    bool isValid = true;
    ltyScanlist myScanlist = new ltyScanlist();
    DataRowCollection rows = myTable.Rows;
    int numRows = myTable.Rows.Count;
    Dictionary<string, string> tags = new Dictionary<string, string>();
    for (int rowCount = 0; rowCount < numRows; rowCount++)
    {
        RadioDBCEDataSet.TableScanlistRow myRow = (RadioDBCEDataSet.TableScanlistRow)rows[rowCount];
        myScanlist.row = myRow;

        // Rows past MaxCount get only the count error and skip the tag and detailed checks.
        if (rowCount >= MaxCount)
        {
            myRow.SetColumnError(myTable.TagColumn, string.Format("{0} can only have {1} row{2}", m_TableNickName, (MaxCount), ((MaxCount == 1) ? "" : "s")));
            myErrorList.Add(new ltyError(ltyError.ERROR_TYPE.E_ERR_Error, myRow.Id, myRow.GetColumnError(myTable.TagColumn))
            {
                columnName = myTable.TagColumn.ColumnName
            });
            isValid = false;
        }
        else
        {
            // Uniqueness is judged on the wrapper's GetTag value. The first occurrence is kept and
            // later ones are flagged.
            if (tags.ContainsKey(myScanlist.GetTag()))
            {
                myRow.SetColumnError(myTable.TagColumn, "Scanlist Tags must be unique.");
                isValid = false;
            }
            else
            {
                tags[myScanlist.GetTag()] = null;
            }
            if ((validationMode & E_ValidationMode_t.performDetailedDatabaseValidation) == E_ValidationMode_t.performDetailedDatabaseValidation)
            {
                if (!myScanlist.Validate())
                {
                    isValid = false;
                }
            }

            // Column errors, including the duplicate-tag error set above, reach the caller's list
            // only here.
            if (myRow.HasErrors)
            {
                foreach (DataColumn error in myRow.GetColumnsInError())
                {
                    myErrorList.Add(new ltyError(ltyError.ERROR_TYPE.E_ERR_Error, myRow.Id, myRow.GetColumnError(error))
                    {
                        columnName = error.ColumnName
                    });
                }
            }
        }
    }
    return isValid;
}

public override bool IsReferentialIntegrityValid(ltyDBManager dbManager, List<ltyError> errorList)
{
    bool isValid = true;
    // NetworkId must match an Id in the network table. The result is combined with &=, so no later
    // check can clear a failure.
    ReferentialIntegrityData[] rinfo = new ReferentialIntegrityData[]
    {
        new ReferentialIntegrityData(this.myTable.NetworkIdColumn, dbManager.myRadioDataSetGlobal.TableNetwork, dbManager.myRadioDataSetGlobal.TableNetwork.IdColumn),
    };
    isValid &= ltyTableReferentialIntegrityValidator.validateColumnValueExistsIn(this.myTable, rinfo, errorList);

    ltyScanlist myScanlist = new ltyScanlist();

    foreach (RadioDBCEDataSet.TableScanlistRow scanlistRow in this.myTable.Rows)
    {

        myScanlist.row = scanlistRow;
        ltyScanlist.E_Scanlist_Type scanlistType;
        // A scanlist whose type cannot be read is skipped entirely, and no member, limit or
        // priority checks run for it.
        try
        {
            scanlistType = myScanlist.GetScanlistType();
        }
        catch (Exception)
        {
            continue;
        }
        // The members are the TablePosition rows owned by this scanlist. The type encoded in each
        // member's ObjectId key tells channel from talkgroup.
        DataRow[] foundRows = dbManager.myRadioDataSetGlobal.TablePosition.Select(dbManager.myRadioDataSetGlobal.TablePosition.OwnerIdColumn.ColumnName + " = " + scanlistRow.Id);
        Dictionary<int, int> channelIds = new Dictionary<int, int>();
        uint channelCount = 0;
        foreach (DataRow row in foundRows)
        {
            ltyObjectManager.E_Object_t objectType = ltyObjectManager.GetTypeFromPrimaryKey((int)row[dbManager.myRadioDataSetGlobal.TablePosition.ObjectIdColumn]);

            // A channel in a Trunking list, or a talkgroup in a Conventional list, is an error.
            // Such members are not counted toward the limit and are not checked for duplicates.
            if ((objectType == ltyObjectManager.E_Object_t.E_Channel && scanlistType == ltyScanlist.E_Scanlist_Type.Trunking) || (objectType == ltyObjectManager.E_Object_t.E_Talkgroup && scanlistType == ltyScanlist.E_Scanlist_Type.Conventional))
            {
                string error = "Type of channel is not compatible with Scanlist Type.";
                if (objectType == ltyObjectManager.E_Object_t.E_Channel)
                {
                    error += " Either replace the Conventional channel with a Talkgroup or change the Scanlist Type to " + ltyScanlist.E_Scanlist_Type.Mixed.toDisplayString();
                }
                else
                {
                    error += " Either replace the Talkgroup with a Conventional channel or change the Scanlist Type to " + ltyScanlist.E_Scanlist_Type.Mixed.toDisplayString();
                }
                row.SetColumnError(dbManager.myRadioDataSetGlobal.TablePosition.ObjectIdColumn, error);
                errorList.Add(new ltyError(ltyError.ERROR_TYPE.E_ERR_Error, scanlistRow.Id, error) { columnName = dbManager.myRadioDataSetGlobal.TablePosition.ObjectIdColumn.ColumnName });
                isValid = false;
            }
            else
            {
                // A member whose channel or talkgroup row does not exist fails the check without
                // adding any message. Members of any other object type get no existence check but
                // are still counted.
                if (objectType == ltyObjectManager.E_Object_t.E_Channel)
                {
                    DataRow[] myrows = dbManager.myRadioDataSetGlobal.TableChannel.Select(dbManager.myRadioDataSetGlobal.TableChannel.IdColumn.ColumnName + " = " + row[dbManager.myRadioDataSetGlobal.TablePosition.ObjectIdColumn]);
                    if (myrows.Length == 0)
                    {
                        isValid = false;
                    }
                }
                else if (objectType == ltyObjectManager.E_Object_t.E_Talkgroup)
                {
                    DataRow[] myrows = dbManager.myRadioDataSetGlobal.TableTrunkingTalkgroup.Select(dbManager.myRadioDataSetGlobal.TableTrunkingTalkgroup.IdColumn.ColumnName + " = " + row[dbManager.myRadioDataSetGlobal.TablePosition.ObjectIdColumn]);
                    if (myrows.Length == 0)
                    {
                        isValid = false;
                    }
                }
                // Every compatible member is counted from zero, duplicates included. With 18
                // members, the 17th and 18th get the limit error and skip the duplicate check.
                if (channelCount >= 16)
                {
                    string error = "A maximum of " + 16 + " channels are allowed per scanlist.";
                    row.SetColumnError(dbManager.myRadioDataSetGlobal.TablePosition.ObjectIdColumn, error);
                    errorList.Add(new ltyError(ltyError.ERROR_TYPE.E_ERR_Error, scanlistRow.Id, error) { columnName = dbManager.myRadioDataSetGlobal.TablePosition.ObjectIdColumn.ColumnName });
                    isValid = false;
                } 
                else
                {
                    int objectId = (int) row[dbManager.myRadioDataSetGlobal.TablePosition.ObjectIdColumn];
                    if (channelIds.ContainsKey(objectId))
                    {
                        string error = "Duplicate channels are not allowed in the scanlist.";
                        row.SetColumnError(dbManager.myRadioDataSetGlobal.TablePosition.ObjectIdColumn, error);
                        errorList.Add(new ltyError(ltyError.ERROR_TYPE.E_ERR_Error, scanlistRow.Id, error) { columnName = dbManager.myRadioDataSetGlobal.TablePosition.ObjectIdColumn.ColumnName });
                        isValid = false;
                    }
                    else
                    {
                        channelIds[objectId] = objectId;
                    }
                }
                channelCount++;
            }
        }
        // A priority above zero must equal the ObjectId of one of this scanlist's members. The
        // error is set on the scanlist row's priority column.
        if (scanlistRow.Priority1> 0 )
        { 
            if (Array.Exists(foundRows, x => (int)x[dbManager.myRadioDataSetGlobal.TablePosition.ObjectIdColumn] == scanlistRow.Priority1) == false)
            {
                const string error = "Channel is not enlisted in scanlist.";
                scanlistRow.SetColumnError(dbManager.myRadioDataSetGlobal.TableScanlist.Priority1Column, error);
                errorList.Add(new ltyError(ltyError.ERROR_TYPE.E_ERR_Error, scanlistRow.Id, error) { columnName = dbManager.myRadioDataSetGlobal.TablePosition.ObjectIdColumn.ColumnName });
                isValid = false;
            }
        }
        if (scanlistRow.Priority2 > 0)
        { 
            if (Array.Exists(foundRows, x => (int)x[dbManager.myRadioDataSetGlobal.TablePosition.ObjectIdColumn] == scanlistRow.Priority2) == false)
            {
                const string error = "Channel is not enlisted in the scanlist.";
                scanlistRow.SetColumnError(dbManager.myRadioDataSetGlobal.TableScanlist.Priority2Column, error);
                errorList.Add(new ltyError(ltyError.ERROR_TYPE.E_ERR_Error, scanlistRow.Id, error) { columnName = dbManager.myRadioDataSetGlobal.TablePosition.ObjectIdColumn.ColumnName });
                isValid = false;
            }
        }
    }

    return isValid;
}

} }
