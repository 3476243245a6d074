using System;
using System.Collections.Generic;
using System.Data;
using Liberty.ltyClasses.ltyObjects;
using Liberty.ssClasses;

namespace Liberty.ltyClasses.ltyTables
{
    class ltyTableChannel : ltyTable
    {
        private RadioDBCEDataSet.TableChannelDataTable myTable;

        public ltyTableChannel(RadioDBCEDataSet.TableChannelDataTable tbl, bool enabled, bool mustHaveParent, ltyObjectManager.E_Object_t parentObject, bool saveAllowed, bool downloadAllowed, bool isControl, bool canCRD, bool isStatic, string tblName, int minCount, int maxCount, ltyObjectManager.E_Object_t type)
            : base(tbl, enabled, mustHaveParent, parentObject, saveAllowed, downloadAllowed, isControl, canCRD, isStatic, tblName, minCount, maxCount, type)
        {
            myTable = tbl;
        }

        /// <summary>
        /// paramlist[0], when given, is an ltyTableParameters: the network, the parent channel
        /// (-1 for a primary channel, else the P25 channel this one shadows), receive-only and an
        /// optional name. The new channel is its own emergency channel ("current").
        /// </summary>
        public override int AddDefault(params object[] paramlist)
        {
            // With no parameters, an empty list, or a first item that is not an
            // ltyTableParameters, the channel has no network (-1) and is a primary channel (-1).
            // The "as" cast gives null on the wrong type instead of throwing.
            ltyTableParameters parameters = (paramlist != null && paramlist.Length > 0) ? paramlist[0] as ltyTableParameters : null;
            if (parameters == null)
            {
                parameters = new ltyTableParameters() { NetworkId = -1, ParentId = -1 };
            }

            RadioDBCEDataSet.TableChannelRow newRow = (RadioDBCEDataSet.TableChannelRow)myTable.NewRow();
            // The raw auto-increment value serves twice: its id part numbers the tag, and it is
            // packed into the primary key.
            int key = (int)newRow[myTable.IdColumn];

            // Numbering starts at 1 and is padded to MaxCount's digits: id 6 with MaxCount 1000
            // gives "0007".
            string number = (ltyObjectManager.GetIdFromPrimaryKey(key) + 1).ToString();
            int maxLength = MaxCount.ToString().Length;
            if (maxLength > number.Length)
            {
                number = new string('0', maxLength - number.Length) + number;
            }

            int primaryKey = ltyObjectManager.CreatePrimaryKey(m_ObjectType, key);
            newRow[myTable.IdColumn] = primaryKey;
            // A given name replaces the generated tag; an empty name counts as none.
            newRow[myTable.TagColumn] = String.IsNullOrEmpty(parameters.ChannelName) ? GetNickName() + number : parameters.ChannelName;
            newRow[myTable.ChannelTypeColumn] = ltyEnumHelper.getDefaultCanonicalValue<ltyChannel.E_Channel_t>();
            newRow[myTable.RxSquelchModeColumn] = ltyEnumHelper.getDefaultCanonicalValue<ltyChannel.E_AnalogSquelchMode_t>();
            newRow[myTable.TxSquelchModeColumn] = ltyEnumHelper.getDefaultCanonicalValue<ltyChannel.E_AnalogSquelchMode_t>();
            newRow[myTable.EmergencyModeColumn] = ltyEnumHelper.getDefaultCanonicalValue<ltyTblEmergencyMode.E_EmergencyMode_t>();
            newRow[myTable.NetworkIdColumn] = parameters.NetworkId;
            newRow[myTable.ParentChannelIdColumn] = parameters.ParentId;
            newRow[myTable.bReceiveOnlyColumn] = parameters.ReceiveOnly;
            // The self-reference needs the packed key, so it is set only after the Id has been
            // built.
            newRow[myTable.EmergencyChannelIdColumn] = primaryKey;
            newRow[myTable.bEncryptionLockedColumn] = false;
            newRow[myTable.bSurveillanceStrapColumn] = false;
            newRow[myTable.bInProtectedZoneColumn] = false;

            myTable.Rows.Add(newRow);
            return primaryKey;
        }

        /// <summary>
        /// A clone is its own emergency channel when the original was.
        /// </summary>
        public override int AddClone(ltyObject objToBeCloned)
        {
            int newId = base.AddClone(objToBeCloned);
            RadioDBCEDataSet.TableChannelRow source = (RadioDBCEDataSet.TableChannelRow)objToBeCloned.DataRow;
            // The base copy also copies the original's EmergencyChannelId. Without this step, a
            // clone of a self-referencing channel would point at the original instead of at
            // itself.
            if (source.EmergencyChannelId == source.Id)
            {
                ((RadioDBCEDataSet.TableChannelRow)myTable.Select(myTable.IdColumn.ColumnName + " = " + newId)[0]).EmergencyChannelId = newId;
            }
            return newId;
        }

        public override bool IsValid(ltyDBManager dbManager, List<ltyError> myErrorList, E_ValidationMode_t validationMode)
        {
            bool isValid = true;
            // One ltyChannel is reused for every row through setRow, rather than created per row.
            ltyChannel channel = new ltyChannel();

            foreach (RadioDBCEDataSet.TableChannelRow row in myTable.Rows)
            {
                channel.setRow(row);

                // A row's Id must carry this table's type in its top bits. A bad key marks the
                // table invalid, but the row's other checks still run.
                if (GetTypeOfTable() != ltyObjectManager.GetTypeFromPrimaryKey(row.Id))
                {
                    myErrorList.Add(new ltyError(ltyError.ERROR_TYPE.E_ERR_Error, row.Id, "Channel " + row.Tag + " Invalid primary key!"));
                    isValid = false;
                }

                // The radio converts a wideband channel that transmits where wideband is not allowed.
                if (!row.bReceiveOnly && String.Equals(row[myTable.ChannelTypeColumn] as string, ltyChannel.E_Channel_t.awb.toDisplayString(), StringComparison.OrdinalIgnoreCase)
                    && !dbManager.wideToNarrow.isWidebandAllowed((uint)row.TxFreq))
                {
                    // A warning alone leaves isValid unchanged.
                    myErrorList.Add(new ltyError(ltyError.ERROR_TYPE.E_ERR_Warning, row.Id, "Wideband is not allowed on the Tx frequency: the radio will convert this channel to Narrowband") { columnName = myTable.ChannelTypeColumn.ColumnName });
                }

                // The bit test lets the integrity mode run Validate as well.
                if ((validationMode & E_ValidationMode_t.performDetailedDatabaseValidation) == E_ValidationMode_t.performDetailedDatabaseValidation)
                {
                    if (channel.Validate() == false)
                    {
                        isValid = false;
                    }
                }

                // Column errors are read after Validate, so any it leaves on the row are listed in
                // this same pass.
                foreach (DataColumn col in row.GetColumnsInError())
                {
                    myErrorList.Add(new ltyError(ltyError.ERROR_TYPE.E_ERR_Error, row.Id, row.GetColumnError(col)) { columnName = col.ColumnName });
                    isValid = false;
                }
            }
            // This override does not call the base method, so the row limit against MaxCount is
            // not checked for channels.
            return isValid;
        }
    }
}
