/*
 * Reads a spreadsheet workbook into a fresh in-memory database, checks it, and can then load it
 * into an existing database; it also writes a database out as a workbook and writes an annotated
 * copy of an input workbook that marks import errors. On import, each worksheet is matched to a
 * table by its sheet name. Each data row becomes a table row with a new primary key, recorded in a
 * symbol table. Cells that name other objects by tag are resolved against that table or kept as
 * pending references. Those references are patched, or their targets created, only after every
 * sheet has been read. After that come default rows, hashes, per-table post-import steps and
 * validation. importAndReplaceDatabase wraps import with a trunking license check. When the import
 * fails it calls saveErrors, which reads the dbManager, symbolTable and referenceTable left by the
 * last import, so import must run first.
 */
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Data;
using Liberty.ltyClasses;
using Liberty.ltyClasses.ltyObjects;
using Liberty.ltyClasses.ltyDatabase.ltyExcel;
using System;
using Liberty.ltyClasses.ltyTables;
using System.Drawing;
using Liberty.ltyClasses.ltySysKey;
using SpreadsheetGear;
using ValueType = SpreadsheetGear.ValueType;

namespace Liberty.ltyClasses.ltyDatabase.ltyExcel
{
  /// <summary>
  /// Holds per-import state: each call to import replaces dbManager, errorList, symbolTable,
  /// referenceTable and the sheet map, so one instance serves one import at a time, and saveErrors
  /// reports on the most recent one.
  /// </summary>
  class ltyExcelImportExport
  {
    /// <summary>
    /// Cell text that an idToTag column hands to the column's import-current delegate instead of a
    /// tag lookup; it is compared without regard to case.
    /// </summary>
    const string CURRENT = "Current";
    /// <summary>
    /// Header prefix for position columns; export writes "Position 1", "Position 2" and so on, and
    /// import accepts any header that starts with it.
    /// </summary>
    const string DEFAULT_POSITION_COLUMN_NAME = "Position";
    /// <summary>
    /// Prefix that marks derived-row headers in both directions when a table has no
    /// derivedColumnPrefix property of its own.
    /// </summary>
    const string DEFAULT_DERIVED_COLUMN_NAME = "Derived";
    const string DEFAULT_TAG_COLUMN_NAME = "Tag";
    /// <summary>
    /// Fallback id column name, used when a table has no PrimaryKeyColumn property.
    /// </summary>
    const string DEFAULT_ID_COLUMN_NAME = "Id";

    /// <summary>
    /// Rebuilt by every import; holds one symbol per imported row and per derived row, looked up by
    /// tag and object type.
    /// </summary>
    private ltySymbolTable symbolTable;
    /// <summary>
    /// Rebuilt by every import; holds cell references to tags together with the sheet cell they
    /// came from and the table cell that must receive the resolved key.
    /// </summary>
    private ReferenceTable referenceTable;
    /// <summary>
    /// Splits a header such as "Rx Freq (MHz)" into column "Rx Freq" and units "MHz"; whitespace
    /// before the parenthesis is dropped. Only the five listed unit words match, so a header like
    /// "Freq (Hz)" fails and is compared as a whole caption.
    /// </summary>
    private Regex regexCaptionWithUnits = new Regex(@"(?<column>.*?)\s*\((?<units>(?i:MHz|KHz|Hex|Oct|Dec))\)\s*", RegexOptions.IgnoreCase);
    /// <summary>
    /// Sheet names of the form "# name #" are accepted by import and turned back into plain names
    /// by saveErrors.
    /// </summary>
    private static string errorSheetNameFormat = "# {0} #";
    /// <summary>
    /// The placeholder becomes a greedy capture, so the sheet "# Channels #" yields name
    /// "Channels", which is then looked up in the sheet map.
    /// </summary>
    private Regex regexErrorSheetName = new Regex(String.Format(errorSheetNameFormat, "(?<name>.*)"));

    // mapping from sheet name or, as export names the sheet, table nickname if no extended property
    private Dictionary<string, ltyTable> mapSheetNameToLtyTable;


    /// <summary>
    /// The database built by the latest import; importAndReplaceDatabase copies it into the
    /// caller's manager only after every check passes.
    /// </summary>
    public ltyDBManager dbManager { get; internal set; }
    /// <summary>
    /// Replaced with a new list by each import; importAndReplaceDatabase appends its license error
    /// to the same list.
    /// </summary>
    public List<ltyError> errorList { get; internal set; }
    /// <summary>
    /// Set by saveErrors to the path written, or to an empty string when saving failed;
    /// importAndReplaceDatabase sets it to null when the import found no objects.
    /// </summary>
    public string errorFilepath { get; internal set; }

    /// <summary>
    /// Import and replace database.  If unable to validate database then no replacement occurs and a new error file is created.
    /// </summary>
    /// <param name="filepath"></param>
    /// <returns></returns>
    public bool importAndReplaceDatabase(string filepath, ltyDBManager existingDBManager)
    {
      // import builds the new database only in dbManager, so nothing in existingDBManager changes
      // unless the checks below pass.
      bool success = import(filepath, existingDBManager);
      if (success)
      {
        bool userAuthorized = true;
        bool containsRestricted = false;
        List<string> trunkingList = new List<string>();

        // A super license covers every network, so the loop is skipped and the import is always
        // authorized.
        if (!existingDBManager.myPolicyManager.ContainsSuperLicense()) 
        {
          // Master keys are checked first; daughter keys are consulted only for networks that no
          // master key covers.
          var keys = existingDBManager.myPolicyManager.GetListOfLicensesOfType(ltySysKeyDongle.E_SysKeyDongleType.MasterKeyDongle);
          var dongles = existingDBManager.myPolicyManager.GetListOfLicensesOfType(ltySysKeyDongle.E_SysKeyDongleType.DaughterKeyDongle);
          // The networks come from the newly imported database, so the license check applies to
          // what the file would bring in.
          List<ltyNetwork> networkList = dbManager.GetListOfNetworks(ltyNetwork.E_NetworkCapabilityFlags.Trunking);
          foreach (ltyNetwork trunkingNetwork in networkList)
          {
            List<ltySysKeyLic> listOfSysKeyLic = keys;
            // A key matches when its WACN id equals the network's and its system id either equals
            // the network's or is -1, which covers every system of that WACN.
            bool licensed = listOfSysKeyLic.Exists(x => x.GetWacnId() == trunkingNetwork.GetTrunkingWACNId()
                                        && (x.GetSystemId() == trunkingNetwork.GetTrunkingSystemId()
                                        || x.GetSystemId() == -1)
                              );
            if (!licensed)
            {
              listOfSysKeyLic = dongles;
              // Find returns the first matching daughter key only; its policy alone decides
              // whether this network is licensed.
              ltySysKeyLic currentKey = listOfSysKeyLic.Find(x => x.GetWacnId() == trunkingNetwork.GetTrunkingWACNId()
                                        && (x.GetSystemId() == trunkingNetwork.GetTrunkingSystemId()
                                        || x.GetSystemId() == -1)
                              );

              if (currentKey != null)
              {
                var daughterPolicy = existingDBManager.myPolicyManager.GetPolicyForLicense(currentKey.GetId());
                if (daughterPolicy != null)
                {
                  List<ltyRange<int>> iPolicyTGLimit = daughterPolicy.getTalkgroupWhitelist();

                  // A daughter key licenses the network only when its talkgroup whitelist is empty
                  // and its policy is version compatible.
                  licensed = iPolicyTGLimit.Count == 0 && daughterPolicy.isVersionCompatible;
                  // Once set, containsRestricted stays true for the rest of the loop: any matched
                  // daughter policy that has whitelist entries or lacks either add permission
                  // blocks the whole import, even if other networks are licensed.
                  containsRestricted |= (iPolicyTGLimit.Count > 0) || !daughterPolicy.canAddPersonality || !daughterPolicy.canAddTrunking;
                }
              }

              if (!licensed)
              {
                // Each unlicensed network is listed as WACN/system in lowercase hex, and a pair
                // shared by several networks is listed once.
                string trunkingStringDescription = string.Format("{0:x}/{1:x}", trunkingNetwork.GetTrunkingWACNId(), trunkingNetwork.GetTrunkingSystemId());
                if(!trunkingList.Contains(trunkingStringDescription))
                {
                  trunkingList.Add(trunkingStringDescription);
                }
              }
            }

            // A single unlicensed trunking network makes userAuthorized false for the rest of the
            // check.
            userAuthorized &= licensed;
          }
        }

        // If not licensed, then end import here to prevent overwriting database!
        if (!userAuthorized || containsRestricted)
        {
          success = false;
          string importErrorMsg;
          if (containsRestricted)
          {
            importErrorMsg = string.Format("The attached Daughter Key has restrictions preventing import. Please attach a Master Key or unrestricted Daughter Key.{0}", Environment.NewLine + Environment.NewLine);
          }
          else
          {
            // {0} is "s" unless exactly one pair is listed, {1} is a blank line and {2} the
            // comma-separated pairs; with two pairs the text reads "Master Keys or unrestricted
            // Daughter Keys for the following licenses:".
            importErrorMsg = string.Format("File contains unlicensed trunking networks. Please attach the Master Key{0} or unrestricted Daughter Key{0} for the following license{0}:{1}{2}"
                                          , trunkingList.Count == 1 ? "" : "s"
                                          , Environment.NewLine + Environment.NewLine
                                          , string.Join(", ", trunkingList.ToArray()));
          }
          // No error workbook is written in this branch, so errorFilepath keeps whatever value it
          // had before.
          errorList.Add(new ltyError(ltyError.ERROR_TYPE.E_ERR_Error, -1, importErrorMsg));
        }
        else
        {
          // Only reached when the import succeeded and every trunking network is licensed with no
          // restricted daughter key.
          replaceDatabase(existingDBManager);
        }
      }
      else if (!symbolTable.isEmpty())
      {
        // unsuccessful import
        String suffix = ".errors-" + DateTime.Now.ToString("yyyy-MM-ddThh-mm-ss") + ".xls";

        // if already saving error output to the input filename, then replace file each time.
        Regex re = new Regex(@"(?<prefix>.+)\.errors(\-\d{4}\-\d{2}\-\d{2}T\d{2}\-\d{2}\-\d{2})?\.xls");
        // Without a match, "C:\db\radio.xls" becomes "C:\db\radio.errors-<timestamp>.xls" through
        // ChangeExtension. An input already named "radio.errors-<timestamp>.xls" matches, and only
        // its prefix "radio" is kept, so stamps do not pile up. The hour uses the 12-hour "hh"
        // format.
        Match m = re.Match(filepath);
        if (m.Success)
        {
          suffix = m.Groups["prefix"] + suffix;
        }
        else
        {
          suffix = Path.ChangeExtension(filepath, suffix);
        }

        // saveErrors reopens the original file and writes the annotated copy; errorFilepath ends
        // up as that path, or empty if the save was refused.
        saveErrors(filepath, suffix);
      }
      else
      {
        // No symbols means no sheet could be placed, so there is nothing to annotate and no error
        // file is reported.
        errorFilepath = null;
      }

      return success;
    }


    /// <summary>
    /// Import spreadsheet into a new database.  Returns p[ass|fail] status.  Detailed messages from import will be in member errorList.
    /// </summary>
    /// <param name="filepath">locaiton of Excel file to import</param>
    /// <param name="existingDbManager">original DBManager from original database</param>
    /// <returns>True: new database is loaded in member dbManager, or False: import failed, error messages in member errorList</returns>
    public bool import(string filepath, ltyDBManager existingDbManager)
    {
      // Starts true and is only ever cleared, by the empty-symbol check, a failing post-import
      // step or validation, or an exception.
      bool success = true;

      errorList = new List<ltyError>();
      // Must run before the sheet loop: it creates the new dbManager and builds the
      // sheet-name-to-table map from that manager's tables.
      initializeDbManager(existingDbManager);
      symbolTable = new ltySymbolTable();
      referenceTable = new ReferenceTable();

      // The workbook stays open until the sheet loop ends; reference fix-ups afterwards need only
      // the symbol and reference tables.
      IWorkbook workbook = Factory.GetWorkbook(filepath);

      for (int sheetIndex = 0; sheetIndex < workbook.Sheets.Count; sheetIndex++)
      {
        IRange sheetHeaderRow;

        IWorksheet sheet = workbook.Worksheets[sheetIndex];

        // Try to get actual tableName/sheetName at the same time
        string sheetName = sheet.Name;

        ltyTable ltyTable;
        // Tries the exact sheet name first, then the "# name #" form; a sheet that matches neither
        // is skipped without any error.
        if (!mapSheetNameToLtyTable.TryGetValue(sheetName, out ltyTable))
        {
          // If failed to get mapping, then this may be a previously-error sheet
          Match m = regexErrorSheetName.Match(sheetName);

          if (!m.Success || !mapSheetNameToLtyTable.TryGetValue(m.Groups["name"].Value, out ltyTable))
          {
            continue;
          }
        }

        // used for header info
        sheetHeaderRow = sheet.UsedRange[sheet.UsedRange.Row, sheet.UsedRange.Column, sheet.UsedRange.Row, sheet.UsedRange.Column + sheet.UsedRange.ColumnCount];
        // Rows are appended directly to the new database's table, so the row indexes recorded in
        // references refer to this table.
        DataTable dataTable = ltyTable.m_DataTable;

        // Get a mapping to determine what columns from Worksheet are present in our table
        Dictionary<int, DataColumn> mapSheetColumnToDataColumn = createSheetColumnToDataColumnMapping(sheet, dataTable);

        // Maintain a reference table for other sheets that use this as a reference, resolved later.
        IRange usedRange = sheet.UsedRange;

        // iterate rows
        for (int row = usedRange.Row; row < usedRange.Row + usedRange.RowCount; row++)
        {
          // skip header row
          if (row == usedRange.Row)
          {
            // The first used row holds the headers; data starts on the row below it.
            continue;
          }

          int excelRowIndex = row;
          string tag = string.Empty;
          DataColumn colTag = null;
          try
          {
            // getTagDataColumn throws for a table without a tag column, and
            // getSheetColumnIndexForName throws when no header equals the tag caption; both are
            // caught, leaving the tag empty and, in the first case, colTag null.
            colTag = getTagDataColumn(dataTable);
            IRange tagCell = usedRange.Cells[row, getSheetColumnIndexForName(sheet, colTag.Caption)];
            if (tagCell != null)
            {
              // Non-breaking spaces become ordinary spaces so that a pasted tag matches the same
              // tag typed elsewhere.
              tag = tagCell.Text.Replace('\u00A0', ' ');
            }
          }
          catch (Exception) { }

          // Appends a default row, which is taken to be the table's last row; its index becomes
          // the target row index for every reference from this sheet row.
          ltyTable.AddDefault(null);

          int rowCount = dataTable.Rows.Count - 1;
          DataRow tableRow = dataTable.Rows[rowCount];

          // The tag is written only when the table has a tag column that is not excluded by
          // includeInExcelExport being false.
          bool includeInExcelExport = colTag != null;
          if(colTag != null && colTag.ExtendedProperties.ContainsKey("includeInExcelExport"))
          {
            includeInExcelExport = (bool)colTag.ExtendedProperties["includeInExcelExport"];
          }

          if ( colTag != null )
          {
            if (includeInExcelExport)
              {
                  // The stored tag drops any "@n" suffix that export adds to duplicate tags, while
                  // the symbol below keeps the full text. A cell that reads "Ch1@3" elsewhere
                  // therefore still resolves to this row, whose tag is stored as "Ch1".
                  tableRow[colTag] = getUnmangledName(tag);
              }
            }

          // Every row gets a fresh key from the symbol table for its table type; the source line
          // is the sheet row, which saveErrors later uses to find derived-row cells.
          Symbol symbol = new Symbol
          {
            name = tag, 
            key = symbolTable.createPrimaryKey(ltyTable.GetTypeOfTable()), 
            type = ltyTable.GetTypeOfTable(), 
            source = new Source
            {
              line = (uint) excelRowIndex, 
              @namespace = sheetName
            }
          };
          symbolTable.add(symbol);

          // If target for reference, update reference table
          referenceTable.updateTypeAndPrimaryKey(symbol);

          // getIdDataColumn throws when the table has neither a PrimaryKeyColumn property nor an
          // "Id" column; that exception is not caught here and leaves import.
          DataColumn idColumn = getIdDataColumn(ltyTable.m_DataTable);
          if (idColumn == null)
          {
            tableRow[DEFAULT_ID_COLUMN_NAME] = symbol.key;
          }
          else
          {
            tableRow[idColumn] = symbol.key;
          }

          // iterate columns
          for (int col = usedRange.Columns.Column; col < usedRange.Columns.Column + usedRange.Columns.ColumnCount; col++)
          {
            // Columns missing from the header mapping are tried once more by
            // alternativeSheetColumnName or ColumnName; null sends the column to the
            // position-table branch below.
            DataColumn colDest = getDataColumnForSheetColumn(dataTable, sheet, col, mapSheetColumnToDataColumn);
            if (colDest != null)
            {
              // The tag column was already written above.
              if (colDest != colTag)
              {
                // match
                string excelValue = usedRange[excelRowIndex, col].Text;

                // A coerceFrom delegate runs even on empty text, so it can supply a value for
                // blank cells; if it throws, the raw text is kept. Without a delegate, blank cells
                // are skipped and the row keeps its default value.
                if (colDest.ExtendedProperties.ContainsKey("coerceFrom"))
                {
                  try
                  {
                    CoerceFromDelegate fn = (CoerceFromDelegate)colDest.ExtendedProperties["coerceFrom"];
                    excelValue = fn(excelValue);
                  }
                  catch (Exception) {}
                }
                else if (String.IsNullOrEmpty(excelValue))
                {
                  continue;
                }

                // Optionally implicitly create referenced object
                bool referencedOutsideExcel = false;
                // idToTag columns store the key of another object that the sheet names by tag.
                if (colDest.ExtendedProperties.ContainsKey("idToTag"))
                {
                  int result;
                  // The value -1 is stored unchanged; any other text is resolved to a key.
                  if( !( int.TryParse(excelValue, out result) && result == -1 ) )
                  {
                    // <DEFAULT get expr="#Config.ownId" />
                    bool allowImplicitCreation = false;
                    if (colDest.ExtendedProperties.ContainsKey("allowImplicitCreation"))
                    {
                      allowImplicitCreation = (bool)colDest.ExtendedProperties["allowImplicitCreation"];
                    }  
                    if (excelValue.IndexOf('\u00A0') >= 0)
                    {
                      excelValue = excelValue.Replace('\u00A0', ' ');
                    }

                    // "Current" is handed to the column's delegate only when one is registered;
                    // otherwise it is looked up like any other tag.
                    if (excelValue.Equals(CURRENT, StringComparison.OrdinalIgnoreCase) && colDest.hasImportCurrentDelegate())
                    {
                      excelValue = ((ImportCurrentDelegate)colDest.ExtendedProperties["importCurrentDelegate"])(this.dbManager, tableRow, colDest, excelValue);
                    }
                    else
                    {
                      // Returns either the symbol of a row already imported or a new Reference
                      // with a placeholder key, and its key text goes into the cell. rowCount and
                      // the column ordinal tell the later fix-up which table cell to overwrite
                      // once every sheet has been read.
                      excelValue = getSymbolOrReferenceKey(
                        excelValue, 
                        colDest.ExtendedProperties["tagObjectType"], 
                        ltyTable.GetTypeOfTable(), 
                        sheetName, 
                        excelRowIndex,
                        col,
                        rowCount, 
                        colDest.Ordinal, 
                        allowImplicitCreation,
                        forceAddReference : false)
                        .key.ToString();
                    }
                  }

                  // Set for every idToTag column, including -1 and "Current" values, so the type
                  // check below is skipped for all of them.
                  referencedOutsideExcel = true;
                }
                else
                {
                  // <DEFAULT get expr="#Config.ownId" />
                  int result;
                  // For other columns, a column that is the child side of a parent relation names
                  // a row of the parent table; -1 is again stored unchanged.
                  if(!(int.TryParse(excelValue, out result) && result == -1))
                  {
                    foreach (DataRelation relation in dataTable.ParentRelations)
                    {
                      foreach (DataColumn childColumn in relation.ChildColumns)
                      {
                        if (childColumn == colDest)
                        {
                          foreach (var pTable in dbManager.myTableManager.Tables)
                          {
                            if (pTable.m_DataTable == relation.ParentTable)
                            {
                              // The tag is looked up under the parent table's type, while the
                              // fix-up target is this table, whose type is passed as the target
                              // type.
                              ltyObjectManager.E_Object_t immediateParentType = pTable.GetTypeOfTable();
                              ltyObjectManager.E_Object_t truePositionType = ltyTable.GetTypeOfTable();
                              bool allowImplicitCreation = false;

 
                              if(colDest.ExtendedProperties.ContainsKey("allowImplicitCreation"))
                              {
                                allowImplicitCreation = (bool) colDest.ExtendedProperties["allowImplicitCreation"];
                              }

                              excelValue = getSymbolOrReferenceKey(
                                excelValue,
                                immediateParentType,
                                truePositionType,
                                sheetName,
                                excelRowIndex, 
                                col,
                                rowCount,
                                colDest.Ordinal,
                                allowImplicitCreation,
                                forceAddReference : false)
                                .key.ToString();

                              referencedOutsideExcel = true;
                              break;
                            }
                          }
                          // Stops at the first relation whose child columns include this column;
                          // the outer loop goes on to later relations only if no table matched
                          // that relation's parent.
                          break;
                        }
                      }
                      if (referencedOutsideExcel)
                      {
                        break;
                      }
                    }
                  }
                }

                // The header text of this column supplies any unit suffix; see
                // convertExcelUnitsToDatabaseUnits.
                excelValue = convertExcelUnitsToDatabaseUnits(excelValue, colDest, usedRange[usedRange.Row, col].Text);

                // Only columns that are neither strings nor references are type-checked; a failing
                // value leaves the default in place and records a column error, which saveErrors
                // highlights.
                if (!referencedOutsideExcel && colDest.DataType != typeof(string))
                {
                  // validate data type
                  string coercedValue = null;
                  // Example: "12.7" for an Int32 column fails the integer parse, succeeds as a
                  // double and is stored as "12" after truncation.
                  if (!isValueCompatibleWithDataColumnType(excelValue, colDest.DataType, out coercedValue))
                  {
                    string error = "Invalid value.";
                    if (colDest.DataType == typeof (bool))
                    {
                      error += " The value must be True or False.";
                    }

                    // Setting a column error makes HasErrors true for the row, which is how
                    // saveErrors finds the rows to mark.
                    tableRow.SetColumnError(colDest, error);
                    continue;
                  }
                  if (coercedValue != null && coercedValue != excelValue)
                  {
                    excelValue = coercedValue;
                  }
                }

                try
                {
                  // The DataRow converts the string to the column type; an ArgumentException is
                  // reported as out of range and any other failure as an invalid value.
                  tableRow[colDest] = excelValue;
                }
                catch (ArgumentException)
                {
                  tableRow.SetColumnError(colDest, "Value is out of range");
                }
                catch (Exception)
                {
                  tableRow.SetColumnError(colDest, "Invalid value");
                }
              }
            }
            else if (dataTable.ExtendedProperties.ContainsKey("PositionTableObjectType"))
            {
              // This is not the standard header row as before but rather a header made up by subheader and corresponding columns under those headers
              // Find out the number of header columns will be and get the columns that needs to be added as Positions

              string[] targetColumns;
              // For tables with a PositionTableObjectType property, an unmapped column whose
              // header starts with the table's own position prefix or with "Position" becomes a
              // source of position-table rows.
              if (dataTable.ExtendedProperties.ContainsKey("PositionTableColumnName"))
              {
                targetColumns = new string[2];
                targetColumns[0] = (string)dataTable.ExtendedProperties["PositionTableColumnName"];
              }
              else
              {
                targetColumns = new string[1];
              }

              // The default prefix always takes the last slot, so both prefixes are accepted when
              // the table defines its own.
              targetColumns[targetColumns.Length - 1] = DEFAULT_POSITION_COLUMN_NAME;

              ltyTablePosition positionTable = (ltyTablePosition)dbManager.myTableManager.GetTableViaType(ltyObjectManager.E_Object_t.E_Position);
              int positionRowCount = positionTable.m_DataTable.Rows.Count;
              // Prefix matching accepts numbered headers such as "Position 3", as export writes
              // them.
              string columnName = sheetHeaderRow[0, col].Text;

              if (Array.Exists(targetColumns, x => columnName.StartsWith(x)))
              {
                // With a sparse index every earlier position column counts; otherwise only earlier
                // non-empty cells count, so blanks close up. For cells "A", "", "B", a dense count
                // gives "B" index 1 and a sparse count gives it index 2.
                bool assumeSparseReferencedIndex = false;
                if(dataTable.ExtendedProperties.ContainsKey("PositionTableSparseIndex"))
                {
                  assumeSparseReferencedIndex = (bool)dataTable.ExtendedProperties["PositionTableSparseIndex"];
                }

                // add referenced columns (possibly duplicated)
                // count the number of targets
                try
                {
                    // First, we look at the target cell to make sure it has some value
                    IRange targetRange = usedRange[row, col];
                    if ((targetRange != null) && (targetRange.ValueType != ValueType.Empty))
                    {
                        string targetId = targetRange.Text;

                        int index = 0;

                        // count the number of position columns before this one
                        for (int tempColumnIndex = col - 1; tempColumnIndex >= 0; tempColumnIndex--)
                        {
                            if (Array.Exists(targetColumns, x => sheetHeaderRow[0, tempColumnIndex].Text.StartsWith(x)))
                            {
                                if (assumeSparseReferencedIndex)
                                {
                                    index++;
                                }
                                else
                                {
                                    var tempTargetRange = usedRange[row, tempColumnIndex];
                                    if ((tempTargetRange != null) &&
                                        (tempTargetRange.ValueType != ValueType.Empty) &&
                                        !string.IsNullOrEmpty(tempTargetRange.Text))
                                    {
                                        index++;
                                    }
                                }
                            }
                        }

                        // forceAddReference records a Reference even for a tag already resolved,
                        // so saveErrors can trace a failing position row back to this sheet cell.
                        // positionRowCount is the index that the position row added next will
                        // have.
                        PrimaryObject targetPrimaryObject = getSymbolOrReferenceKey(targetId,
                                                                                    dataTable.ExtendedProperties[
                                                                                                                 "PositionTableObjectType"],
                                                                                    ltyObjectManager.E_Object_t.E_Position, sheetName,
                                                                                    excelRowIndex, col,
                                                                                    positionRowCount,
                                                                                    ((RadioDBCEDataSet.TablePositionDataTable)
                                                                                     positionTable.m_DataTable).ObjectIdColumn.Ordinal,
                                                                                    false,
                                                                                    forceAddReference : true);
                        // The position row holds the owner's key (this row's symbol), its index
                        // and the target key, which may be a placeholder until the fix-up.
                        positionTable.AddDefault(new object[]
                                                                      {
                                                                          symbol.key,
                                                                          index,
                                                                          targetPrimaryObject.key
                                                                      }
                            );
                        // Keeps the local count in step with the table, so the next position
                        // column on this row targets the correct position row index.
                        positionRowCount++;
                    }
                }
                catch (Exception)
                {
                  //Nothing to do
                }
              }
            }
          }

          // The containsDerivedRows property names the column that holds a parent's key. Every
          // header equal to prefix plus derivedTagPrimaryKey with a non-empty cell clones this row
          // under a new tag, and the other prefixed columns override its values.
          if (dataTable.ExtendedProperties.ContainsKey("containsDerivedRows"))
          {
            DataColumn containsDerivedRowsColumn = (DataColumn) dataTable.ExtendedProperties["containsDerivedRows"];

            string derivedPrefix = DEFAULT_DERIVED_COLUMN_NAME;
            if (dataTable.ExtendedProperties.ContainsKey("derivedColumnPrefix"))
            {
              derivedPrefix = (string)dataTable.ExtendedProperties["derivedColumnPrefix"];
            }

            bool derivedDoNotReference = false;
            if(dataTable.ExtendedProperties.ContainsKey("derivedDoNotReference"))
            {
              derivedDoNotReference = (bool)dataTable.ExtendedProperties["derivedDoNotReference"];
            }

            // With the default prefix and a derivedTagPrimaryKey value of "X", only a header
            // reading exactly "DerivedX" starts a derived row.
            string compareDerivedColumnName = derivedPrefix + (string)dataTable.ExtendedProperties["derivedTagPrimaryKey"];

            // scan sheet for derived rows
            for (int derivedColumnIndex = sheetHeaderRow.Column; 
                    derivedColumnIndex < sheetHeaderRow.Column + sheetHeaderRow.ColumnCount; 
                    derivedColumnIndex++)
            {
              if(sheetHeaderRow[sheetHeaderRow.Row, derivedColumnIndex].Text == compareDerivedColumnName)
              {
                // exact match
                IRange derivedTagCell = usedRange[row, derivedColumnIndex];
                string derivedTag = derivedTagCell.Text;
                if (string.IsNullOrEmpty(derivedTag))
                {
                  continue;
                }

                // The new row is filled and given its overrides before it is added at the end, so
                // its column errors are recorded before it joins the table.
                DataRow dataRow = dataTable.NewRow();

                // The bulk of the information in the new derived row duplicate what exists in the original.
                for (int i = 0; i < tableRow.ItemArray.Length; i++)
                {
                  // Copies every parent value, including its key and tag, which are overwritten
                  // just below.
                  dataRow[i] = tableRow[i];
                }

                DataColumn colDestTag = getTagDataColumn(dataTable);
                if (colDestTag != null)
                {
                  dataRow[colDestTag] = getUnmangledName(derivedTag);
                }

                // The derived symbol also records its source column, because its tag lives in a
                // different cell of the same sheet row as the parent's.
                Symbol derivedSymbol = new Symbol
                {
                  name = derivedTag, 
                  key = symbolTable.createPrimaryKey(ltyTable.GetTypeOfTable()), 
                  type = ltyTable.GetTypeOfTable(), 
                  source = new Source
                    {
                      column = (uint) derivedColumnIndex, 
                      line = (uint) excelRowIndex, 
                      @namespace = sheetName
                    }, 
                    doNotReference = derivedDoNotReference
                };
                symbolTable.add(derivedSymbol);

                // The derived row gets its own key, and the parent's key goes into the
                // containsDerivedRows column; export and saveErrors treat any value other than -1
                // there as a derived row.
                dataRow[idColumn] = derivedSymbol.key;
                dataRow[containsDerivedRowsColumn] = tableRow[idColumn];

                // Identify column values to modify, store corresponding references
                for (int col = usedRange.Column; col < usedRange.Column + usedRange.ColumnCount; col++)
                {
                  if (col == derivedColumnIndex)
                  {
                    // Skips the derived tag cell itself, which was handled above.
                    continue;
                  }
                  IRange headerCell = sheetHeaderRow[sheetHeaderRow.Row, col];
                  // Any other header that starts with the prefix overrides a column: "DerivedRx
                  // Freq (MHz)" becomes "Rx Freq (MHz)", which matches the caption "Rx Freq" once
                  // the units are removed.
                  if (headerCell.Value != null && headerCell.Text.StartsWith(derivedPrefix))
                  {
                    derivedTagCell = usedRange[row, col];
                    string derivedColumnName = headerCell.Text.Substring(derivedPrefix.Length);
                    Match m = regexCaptionWithUnits.Match(derivedColumnName);

                    foreach (DataColumn colDest in dataTable.Columns)
                    {
                      if (colDest.Caption == derivedColumnName || (m.Success && m.Groups["column"].Value == colDest.Caption))
                      {
                        string derivedCellValue = derivedTagCell.Text;
                        // Works like coerceFrom for primary rows: the delegate runs even on blank
                        // cells, and without one, blank cells keep the value copied from the
                        // parent.
                        if (colDest.ExtendedProperties.ContainsKey("derivedCoerceFrom"))
                        {
                          try
                          {
                            CoerceFromDelegate fn = (CoerceFromDelegate)colDest.ExtendedProperties["derivedCoerceFrom"];
                            derivedCellValue = fn(derivedCellValue);
                          }
                          catch (Exception) {}
                        }
                        else if (String.IsNullOrEmpty(derivedCellValue))
                        {
                          continue;
                        }

                        // Unlike primary rows, units are converted here before reference
                        // resolution.
                        derivedCellValue = convertExcelUnitsToDatabaseUnits(derivedCellValue, colDest, headerCell.Text);

                        // Optionally implicitly create referenced object
                        if (colDest.ExtendedProperties.ContainsKey("idToTag"))
                        {
                          // <DEFAULT get expr="#Config.ownId" />
                          int result;
                          if ( !( int.TryParse(derivedCellValue, out result) && result == -1 ) )
                          {
                            bool allowImplicitCreation = false;
                            if (colDest.ExtendedProperties.ContainsKey("allowImplicitCreation"))
                            {
                              allowImplicitCreation = (bool)colDest.ExtendedProperties["allowImplicitCreation"];
                            }

                            // Passes rowCount + 1 as the target row index, the position the
                            // derived row is expected to take after the parent row at rowCount.
                            derivedCellValue = getSymbolOrReferenceKey(
                            derivedCellValue,
                            colDest.ExtendedProperties["tagObjectType"],
                            ltyTable.GetTypeOfTable(),
                            sheetName,
                            excelRowIndex,
                            derivedColumnIndex,
                            rowCount + 1,
                            colDest.Ordinal,
                            allowImplicitCreation,
                            forceAddReference : false)
                            .key.ToString();
                          }
                        }

                        try
                        {
                          // Only the first data column whose caption matches receives the value,
                          // whether the assignment succeeds or records an error.
                          dataRow[colDest] = derivedCellValue;
                          break;
                        }
                        catch (ArgumentException)
                        {
                          dataRow.SetColumnError(colDest, "Value is out of range");
                          break;
                        }
                        catch (Exception)
                        {
                          dataRow.SetColumnError(colDest, "Invalid value");
                          break;
                        }
                      }
                    }
                  }
                }

                dataTable.Rows.Add(dataRow);
              }
            }
          }
        } // iterate rows
      } // iterate sheets

      // Everything the fix-up steps below need is now held in the symbol and reference tables.
      workbook.Close();

      // For each reference, make sure that an object was created that documents the reference
      foreach ( Reference reference in referenceTable.references )
      {
        // Implicit creation applies only to a reference that still has a key of the
        // reserved-for-import type, that came from a column allowing creation, and that has one
        // concrete type. AddDefault adds the object and returns its key, and the new row takes the
        // reference's name as its tag.
        if( (ltyObjectManager.GetTypeFromPrimaryKey(reference.primaryKey) == ltyObjectManager.E_Object_t.E_ReservedForImport) && 
            reference.allowImplicitCreation && 
            reference.type != ltyObjectManager.E_Object_t.E_ReservedForImport )
        {
          // add default entry, and then update primarykey and tag for the object just added.
          ltyTable tTable = dbManager.GetTableViaType(reference.type);
          reference.primaryKey = tTable.AddDefault();
          var tableRow = tTable.m_DataTable.Rows[tTable.m_DataTable.Rows.Count - 1] ;
          
          DataColumn tagColumn = getTagDataColumn(tTable.m_DataTable);
          
          if (tagColumn != null)
          {
            tableRow[tagColumn] = (string)reference.name;
          }
        }
      }

      // Fix up those records that require a primaryKey after all potential implicit creation opportunities have been exhausted.
      foreach ( Reference reference in referenceTable.references )
      {
        // Writes the final key into each recorded table cell; a primaryKey still at the default
        // falls back to the reference's own key. The recorded row and column indexes assume no
        // rows were reordered since they were taken.
        if (reference.key != reference.primaryKey)
        {
          ltyTable tTable2 = dbManager.GetTableViaType(reference.target.type);
          if (reference.primaryKey == Reference.defaultPrimaryKey)
          {
            reference.primaryKey = reference.key;
          }
          tTable2.m_DataTable.Rows[reference.target.rowIndex][reference.target.columnIndex] = reference.primaryKey;
        }
      }

      dbManager.myRadioDataSetGlobal.AcceptChanges();

      // Check for basic error cases
      if (symbolTable.isEmpty())
      {
        // Reached when no sheet matched a table or the matched sheets had no data rows.
        errorList.Add(new ltyError(ltyError.ERROR_TYPE.E_ERR_Error, -1, "No valid objects were found."));
        success = false;
      }

      // If Excel import doesn't have a network, use default network
      if (dbManager.myRadioDataSetGlobal.TableNetwork.Rows.Count == 0)
      {
        dbManager.AddDefaultNetwork();
      }

      if ( dbManager.myRadioDataSetGlobal.TableGlobal.Rows.Count == 0 )
      {
        dbManager.AddDefaultGlobal();
      }

      if ( dbManager.myRadioDataSetGlobal.Gps.Rows.Count == 0 )
      {
        dbManager.AddDefaultGlobalGps();
      }

      if (dbManager.myRadioDataSetGlobal.TableOTARProfile.Rows.Count == 0)
      {
        dbManager.AddDefaultObject(ltyObjectManager.E_Object_t.E_OtarProfile);
      }

      // This SHA assigns all objects except hashes
      dbManager.CalcDatabaseHash_SHA256(dbManager.myRadioDataSetGlobal, true, ltyDBManager.E_SHA256_ALGORITHM_VERSION.E_VERSION_2);

      // This optimized Crc assigns all objects except for SHA256 and the Crc32
      dbManager.CalcDatabaseHash_CRC32(true);

      // Run additional processing for tables that require it
      try
      {
        // success is combined with &=, so every table's post-import step still runs after an
        // earlier one fails.
        foreach (var ltyTable in dbManager.myTableManager.Tables)
        {
          success &= ltyTable.postImport(dbManager, errorList);
        }

        dbManager.myRadioDataSetGlobal.AcceptChanges();

        // Validation runs with referential integrity on and both hash checks ignored, and appends
        // its findings to errorList.
        dbManager.performReferentialIntegrityValidation = true;
        success &= dbManager.ValidateTables(
                                            errorList
                                            , ltyDBManager.E_FILE_CHECK_FLAGS.E_IGNORE_HASH_CHECK_SHA256 
                                            | ltyDBManager.E_FILE_CHECK_FLAGS.E_IGNORE_HASH_CHECK_CRC32
                                           );

      }
      catch (Exception)
      {
        // An exception here fails the import without adding an entry to errorList.
        success = false;
      }

      return success;
    }

    /// <summary>
    /// Save Excel file with error highlighting.
    /// </summary>
    /// <param name="filepath"></param>
    /// <param name="errorFilepath"></param>
    public void saveErrors(string filepath, string errorFilepath)
    {
      // Reopens the original workbook so that highlights are added to the user's own layout; the
      // parameter errorFilepath hides the property until the last line.
      IWorkbook workbook = Factory.GetWorkbook(filepath);

      foreach (ltyTable ltyTable in dbManager.myTableManager.Tables)
      {
        DataTable dataTable = ltyTable.m_DataTable;

        // Only tables with an explicit SheetName property are annotated; a sheet that was imported
        // under a table's nickname gets no marks.
        if (!dataTable.ExtendedProperties.ContainsKey("SheetName")) continue;

        // map offset to name + column
        Dictionary<int, ltyPair<string, int>> mapDestinationColumn = new Dictionary<int, ltyPair<string, int>>();

        foreach (DataColumn dataColumn in dataTable.Columns)
        {
          if (dataColumn.ExtendedProperties.ContainsKey("includeInExcelExport") && ((bool) dataColumn.ExtendedProperties["includeInExcelExport"] == false))
            continue;
          // Maps column ordinal to caption and sheet column, with -1 meaning not yet found;
          // columns excluded from export are left out, so their errors are not shown.
          mapDestinationColumn[dataColumn.Ordinal] = new ltyPair<string, int>(dataColumn.Caption, -1);
        }

        bool containsOneError = false;
        bool needsUntitle = false;

        string sheetName = dataTable.ExtendedProperties["SheetName"].ToString();
        IWorksheet worksheet = workbook.Worksheets[sheetName];
        if (worksheet == null)
        {
          // A sheet named in the "# name #" form is renamed to its plain name and flagged, so its
          // tab colour can be cleared later if it no longer has errors.
          worksheet = workbook.Worksheets[String.Format(errorSheetNameFormat, sheetName)];
          if (worksheet != null)
          {
            worksheet.Name = sheetName;
            needsUntitle = true;
          }
        }
        if (worksheet != null)
        {
          IRange userRange = worksheet.UsedRange;

          // clear out previous error formatting
          foreach (IRange cell in userRange.Cells)
          {
            // Only comments whose author matches the tag this class writes are cleared, so
            // comments added by users are kept.
            if ((cell.Comment != null) && (cell.Comment.Author == "Liberty"))
            {
              cell.ClearComments();
              cell.Interior.ColorIndex = -2;
            }
          }

          // capture real columns and add missing ones
          if ( userRange != null )
          {
            // Finds each data column's sheet column by exact header or by header without units, as
            // import does.
            for (int column = userRange.Column; column < userRange.Column + userRange.ColumnCount; column++)
            {
              string caption = userRange[userRange.Row, column].Text;

              Match m = regexCaptionWithUnits.Match(caption);

              foreach (ltyPair<string, int> columnInfo in mapDestinationColumn.Values)
              {
                if (columnInfo.first == caption)
                {
                  columnInfo.second = column;
                  break;
                }
                if (m.Success && m.Groups["column"].Value == columnInfo.first)
                {
                  columnInfo.second = column;
                  break;
                }
              }
            }

            foreach (ltyPair<string, int> columnInfo in mapDestinationColumn.Values)
            {
              // A column with no header gets a new one after the used range, styled like the
              // headers export writes.
              if (columnInfo.second == -1)
              {
                columnInfo.second = userRange.Column + userRange.ColumnCount;
                IRange cell = worksheet.Range[userRange.Row, columnInfo.second];
                cell.Value = columnInfo.first;
                cell.Interior.Color = (SpreadsheetGear.Drawing.Color)System.Drawing.Color.FromArgb(153, 204, 255);
                cell.Font.Bold = true;
              }
            }
          }

          // excelRowIndex counts every table row and derivedRowCount counts derived rows seen so
          // far, so their difference is the row's place among primary rows. Rows P0, D, P1 put P1
          // at 2 - 1 + 1 = 2 rows below the header row.
          int excelRowIndex = 0;
          int derivedRowCount = 0;

          // Iterate rows
          foreach (DataRow tableRow in dataTable.Rows)
          {
            bool isDerivedRow = false;
            if (dataTable.ExtendedProperties.ContainsKey("containsDerivedRows"))
            {
              DataColumn containsDerivedRowsColumn = (DataColumn)dataTable.ExtendedProperties["containsDerivedRows"];
              // Any value other than -1 in the containsDerivedRows column marks a derived row.
              if ((int)tableRow[containsDerivedRowsColumn] != -1)
              {
                isDerivedRow = true;
                derivedRowCount++;
              }
            }

            if (tableRow.HasErrors)
            {
              containsOneError = true;
              try
              {
                // Setting the tab colour can throw; failures are ignored and the cell marks still
                // go ahead.
                worksheet.Tab.Color = (SpreadsheetGear.Drawing.Color)System.Drawing.Color.Yellow;
              }
              catch (Exception)
              {
              }

              foreach (DataColumn errorColumn in tableRow.GetColumnsInError())
              {
                // Errors in columns excluded from export are not shown.
                if (!mapDestinationColumn.ContainsKey(errorColumn.Ordinal))
                {
                  continue;
                }

                // A derived row has no sheet row of its own; its values sit in the prefixed
                // columns of the parent's sheet row, which the derived symbol's source line
                // records.
                if (isDerivedRow)
                {
                  // Derived values live in the derived columns of the primary row
                  foreach (Symbol symbol in symbolTable.symbols)
                  {
                    DataColumn idColumn = getIdDataColumn(dataTable);
                    // Finds the symbol whose key equals this row's id by scanning every symbol,
                    // once for each column in error.
                    if (symbol.key == (int)tableRow[idColumn])
                    {
                      Source source = symbol.source;
                      string derivedPrefix = (string)dataTable.ExtendedProperties["derivedColumnPrefix"];
                      for (int column = userRange.Column; column < userRange.Column + userRange.ColumnCount; column++)
                      {
                        // The column is found by exact header text, prefix plus caption, without
                        // the units-stripping match used for primary columns.
                        if (userRange[userRange.Row, column].Text == derivedPrefix + errorColumn.Caption)
                        {
                          IRange cell = userRange[(int)source.line, column];
                          cell.Interior.Color = (SpreadsheetGear.Drawing.Color)System.Drawing.Color.Yellow;
                          cell.AddComment(tableRow.GetColumnError(errorColumn));
                          cell.Comment.Author = "Liberty";
                          break;
                        }
                      }
                      break;
                    }
                  }
                }
                else
                {
                  try
                  {
                    int rowCounter = 0;
                    int errorRow = 0;
                    for (int row = userRange.Row; row < userRange.Row + userRange.RowCount; row++, rowCounter++)
                    {
                      // Walks down from the header to the sheet row of this primary row; with P0,
                      // D, P1, the row P1 is the third used row.
                      if (rowCounter == excelRowIndex - derivedRowCount + 1)
                      {
                        errorRow = row;
                        break;
                      }
                    }

                    // The target column was found or appended above, so every mapped ordinal has a
                    // sheet column by now.
                    IRange cell = userRange[errorRow, mapDestinationColumn[errorColumn.Ordinal].second];
                    cell.Interior.Color = (SpreadsheetGear.Drawing.Color)System.Drawing.Color.Yellow;
                    cell.AddComment(tableRow.GetColumnError(errorColumn));
                    // The comment box is widened so longer error texts stay readable.
                    cell.Comment.Shape.ScaleWidth(2d, true, SpreadsheetGear.Shapes.ScaleFrom.ScaleFromBottomRight);
                    cell.Comment.Author = "Liberty";
                  }
                  catch (Exception)
                  {
                  }
                }
              }
            }

            excelRowIndex++;
          }

          // Remove highlighting from a previously-error sheet that no longer has errors
          if (!containsOneError && needsUntitle)
          {
            try
            {
              if (worksheet.Tab.Color.ToArgb() == System.Drawing.Color.Yellow.ToArgb())
              {
                worksheet.Tab.ColorIndex = -2;
              }
            }
            catch (Exception)
            {
            }
          }
        }
      }

      // Update the errors
      int positionRowIndex = 0;
      // Position rows are not sheet rows; a failing position cell is traced back through the
      // references that import forced in for every position column.
      foreach (DataRow positionRow in dbManager.myRadioDataSetGlobal.TablePosition.Rows)
      {
        if (positionRow.HasErrors)
        {
          foreach (DataColumn positionColumn in positionRow.GetColumnsInError())
          {
            // The erroneous cell holds the referenced object's key, which selects the references
            // to check; the cast assumes an integer column.
            int objectId = (int) positionRow[positionColumn];

            foreach (Reference reference in referenceTable.getReferences(objectId))
            {
              // A reference matches only when its recorded target row and column equal this
              // position cell's.
              if (reference.target.rowIndex == positionRowIndex && 
                  positionColumn.Ordinal == reference.target.columnIndex)
              {
                IWorksheet worksheet = workbook.Worksheets[reference.source.@namespace];
                if (worksheet != null)
                {
                  worksheet.Tab.Color = (SpreadsheetGear.Drawing.Color)System.Drawing.Color.Yellow;

                  IRange range = worksheet.UsedRange[(int) reference.source.line, (int) reference.source.column];
                  range.Interior.Color = (SpreadsheetGear.Drawing.Color)System.Drawing.Color.Yellow;
                  range.AddComment(positionRow.GetColumnError(positionColumn));
                  range.Comment.Author = "Liberty";                                   
                }
              }
            }
          }
        }
        positionRowIndex++;
      }

      try
      {
        // Saved in the same format as the source workbook.
        workbook.SaveAs(errorFilepath, workbook.FileFormat);
        workbook.Close();
      }
      catch (System.IO.IOException)
      {
        // If cannot save then we will just not report the file.
        errorFilepath = String.Empty;
      }
      catch (System.Security.SecurityException)
      {
        // As with an IO failure, an empty path tells callers that no error file exists; other
        // exceptions propagate and leave the property unchanged.
        errorFilepath = String.Empty;
      }

      // Published last, so a caller sees either the written path or an empty string.
      this.errorFilepath = errorFilepath;
    }


    #region Private Members




    /// <summary>
    /// Moves the imported data into the existing manager in place: clear, reset key counters, load,
    /// post-process, then take over the warnings. The existing DataSet and its tables stay the same
    /// objects throughout.
    /// </summary>
    void replaceDatabase(ltyDBManager existingDBManager)
    {
      existingDBManager.ClearAll();
      existingDBManager.ResetPrimaryIndices();

      // Copy all data from the original dataset into the already-present DataSet object
      // This is to maintain the binding source references that point to the Tables themselves
      IDataReader dataReader = dbManager.myRadioDataSetGlobal.CreateDataReader();

      // generate list of tables to load
      DataTable[] tables = new DataTable[existingDBManager.myRadioDataSetGlobal.Tables.Count];
      // Load fills the target tables in array order from the reader's result sets.
      // CreateDataReader yields those in the imported dataset's table order, so the two table
      // orders have to line up.
      for (int i = 0; i < tables.Length; i++)
      {
        tables[i] = existingDBManager.myRadioDataSetGlobal.Tables[i];
      }
      existingDBManager.myRadioDataSetGlobal.Load(dataReader, LoadOption.PreserveChanges, tables);

      existingDBManager.PostProcessTables();

      // The warnings found while validating the import now belong to the replaced database.
      foreach (var warning in dbManager.configurationWarnings)
      {
        // Each warning's tag lookup is pointed at the existing manager, which holds the data from
        // now on.
        warning.getTagFromPrimaryKey = existingDBManager.GetObjectTagFromId;
        existingDBManager.configurationWarnings.Add(warning);
      }
    }

    /// <summary>
    /// Writes one sheet per table flagged for export. Derived rows go into the prefixed columns of
    /// their parent's row, and position rows go into numbered columns after the regular ones.
    /// </summary>
    public static void export(ltyDBManager dbManager, string fileName)
    {
          // Shared by both tables, so every renamed duplicate gets a different number.
          uint errorNumber = 1;

          // Commits pending edits before reading, so the rows are read in their accepted state.
          dbManager.myRadioDataSetGlobal.AcceptChanges();

          // A fresh dataset supplies column schemas and extended properties, with columns read by
          // ordinal alongside the live tables.
          RadioDBCEDataSet prototypeDataSet = new RadioDBCEDataSet();

          Dictionary<string, string> uniqueTags = new Dictionary<string, string>();

          // Give duplicate tags a unique suffix
          Dictionary<int, string> mapIdToTag = new Dictionary<int, string>();

          // Tags must be unique across channels and trunking talkgroups together: the first "Ch1"
          // keeps its tag, and later ones become "Ch1@1", "Ch1@2" in encounter order. Import
          // strips the suffix with getUnmangledName.
          foreach (DataTable dataTable in new DataTable[]
                                              {
                                                  dbManager.myRadioDataSetGlobal.TableChannel,
                                                  dbManager.myRadioDataSetGlobal.TableTrunkingTalkgroup
                                              })
          {
              if (dataTable.ExtendedProperties.ContainsKey("TagPrimaryKey") &&
                  dataTable.ExtendedProperties.ContainsKey("PrimaryKeyColumn"))
              {
                  DataColumn tagColumn = getTagDataColumn(dataTable);
                  DataColumn idColumn = getIdDataColumn(dataTable);

                  foreach (DataRow dataRow in dataTable.Rows)
                  {
                          string unMangledTag = (string)dataRow[tagColumn];
                          if (uniqueTags.ContainsKey(unMangledTag))
                          {
                              // Only duplicates are listed in mapIdToTag; a tag seen for the first
                              // time is merely noted in uniqueTags.
                              mapIdToTag[(int)dataRow[idColumn]] = unMangledTag + "@" + errorNumber++;
                          }
                          else
                          {
                              uniqueTags[unMangledTag] = null;
                          }
                  }   
                }
          }
          uniqueTags.Clear();

          IWorkbook workbook = Factory.GetWorkbook();
          int worksheetIndex = 0;

          foreach (var ltyTable in dbManager.myTableManager.Tables)
          {
              if (!ltyTable.exportTableToExcel) continue;

              DataTable dataTable = ltyTable.m_DataTable;

              int count = 0;
              int rowsCount = 0;
              List<string> viewHeaders = new List<string>();
              string[] dataTableColumnNames = new string[dataTable.Columns.Count];
              bool[] dataTableColumnIsMapped = new bool[dataTable.Columns.Count];
              List<ValueType> dataTableColumnIsNumeric = new List<ValueType>();

              string positionPrefix;
              if (dataTable.ExtendedProperties.ContainsKey("PositionTableColumnName"))
              {
                  positionPrefix = (string)dataTable.ExtendedProperties["PositionTableColumnName"];
              }
              else
              {
                  positionPrefix = DEFAULT_POSITION_COLUMN_NAME;
              }

              // Picks the sheet name the same way createSheetNameToTableMap does, so import can
              // find the table again.
              string sheetName = ltyTable.m_TableNickName;
              if (ltyTable.m_DataTable.ExtendedProperties.ContainsKey("SheetName"))
              {
                  sheetName = ltyTable.m_DataTable.ExtendedProperties["SheetName"].ToString();
              }

              IWorksheet worksheet;
              // Reuses the sheets a new workbook starts with before adding more.
              if (worksheetIndex >= workbook.Worksheets.Count)
              {
                  worksheet = workbook.Worksheets.Add();
              }
              else
              {
                  worksheet = workbook.Worksheets[worksheetIndex];
              }

              worksheetIndex++;
              worksheet.Name = sheetName;
              worksheet.Range.Font.Name = "Arial";
              worksheet.Range.Font.Size = 10;
              // The IValues view writes cells by zero-based row and column.
              var excelData = (SpreadsheetGear.Advanced.Cells.IValues)worksheet;

              bool[] derivedColumn = new bool[dataTable.Columns.Count];

              string derivedColumnPrefix = DEFAULT_DERIVED_COLUMN_NAME;
              if (dataTable.ExtendedProperties.ContainsKey("derivedColumnPrefix"))
              {
                  derivedColumnPrefix = (string)dataTable.ExtendedProperties["derivedColumnPrefix"];
              }

              List<string> derivedColumnNames = new List<string>();

              // A table without a tag column makes getTagDataColumn throw; that is tolerated here,
              // and tagColumn stays null.
              DataColumn tagColumn = null;
              try
              {
                  tagColumn = getTagDataColumn(dataTable);
              }
              catch
              { }
              // Unlike the tag column, a missing id column throws out of export.
              DataColumn idColumn = getIdDataColumn(dataTable);
              int userColumnsCount = 0;

              DataTable schemaDataTable = prototypeDataSet.Tables[dataTable.TableName];

              // The arrays are indexed by column ordinal (count), while viewHeaders and
              // dataTableColumnIsNumeric hold only the columns written to the sheet.
              foreach (DataColumn dataColumn in schemaDataTable.Columns)
              {
                  dataTableColumnIsMapped[count] = true;
                  if (dataColumn.ExtendedProperties.ContainsKey("includeInExcelExport"))
                  {
                      dataTableColumnIsMapped[count] = (bool)dataColumn.ExtendedProperties["includeInExcelExport"];
                  }

                  string units = getColumnUnits(dataColumn);

                  // A derived column also gets a header of prefix, caption and units, placed after
                  // the regular headers.
                  if (dataColumn.ExtendedProperties.ContainsKey("derivedColumn"))
                  {
                      derivedColumn[count] = true;
                      derivedColumnNames.Add(derivedColumnPrefix + dataColumn.Caption + units);
                  }

                  if (dataTableColumnIsMapped[count])
                  {
                      // Counts the mapped columns before the tag column to find its sheet column;
                      // the position step later searches that column for owner tags.
                      if (dataColumn == tagColumn)
                      {
                          int offset = 0;
                          for (int i = 0; i < count; i++)
                          {
                              if (dataTableColumnIsMapped[i])
                              {
                                  offset++;
                              }
                          }

                          userColumnsCount = offset;
                      }

                      string toExcelHeader = dataColumn.Caption + units;

                      viewHeaders.Add(toExcelHeader);

                      // Numeric columns are written as numbers, except hexadecimal ones and
                      // idToTag ones, which hold text.
                      ValueType valueType = ValueType.Text;
                      switch (Type.GetTypeCode(dataColumn.DataType))
                      {
                          case TypeCode.SByte:
                          case TypeCode.Byte:
                          case TypeCode.Int16:
                          case TypeCode.UInt16:
                          case TypeCode.Int32:
                          case TypeCode.UInt32:
                          case TypeCode.Int64:
                          case TypeCode.UInt64:
                          case TypeCode.Single:
                          case TypeCode.Double:
                          case TypeCode.Decimal:
                              valueType = ValueType.Number;
                              break;
                      }
                      MetaUnits metaUnits = dataColumn.getMetaUnits();
                      if (metaUnits != null && metaUnits is MetaBase && ((MetaBase) metaUnits).excelBaseUnit == E_BaseUnit.hexadecimal)
                      {
                          valueType = ValueType.Text;
                      }
                      if (dataColumn.ExtendedProperties.ContainsKey("idToTag"))
                      {
                          valueType = ValueType.Text;
                      }
                      dataTableColumnNames[count] = dataColumn.Caption;
                      dataTableColumnIsNumeric.Add(valueType);
                  }
                  else
                  {
                      dataTableColumnNames[count] = null;
                  }

                  count++;
              }

              // Row 0 is the header, so primary rows start at sheet row 1.
              rowsCount++;

              // Print column headers
              for (int i = 0; i < viewHeaders.Count; i++)
              {
                  excelData.SetText(0, i, viewHeaders[i]);
              }

              // Apply formatting
              IRange headerCells = worksheet.Range[0, 0, 0, viewHeaders.Count - 1];
              headerCells.Font.Bold = true;
              headerCells.Interior.Color = (SpreadsheetGear.Drawing.Color)System.Drawing.Color.FromArgb(153, 204, 255);

              // Derived headers follow the regular headers in the order their columns appear.
              int destinationColumnIndex = viewHeaders.Count;

              foreach( string derivedColumnName in derivedColumnNames )
              {
                excelData.SetText(0, destinationColumnIndex++, derivedColumnName);
              }

              if (destinationColumnIndex != viewHeaders.Count)
              {
                  headerCells = worksheet.Range[0, viewHeaders.Count, 0, destinationColumnIndex - 1];
                  headerCells.Font.Bold = true;
                  headerCells.Interior.Color = (SpreadsheetGear.Drawing.Color)System.Drawing.Color.FromArgb(153, 204, 255);
              }

              int offsetRow = viewHeaders.Count;

              // iterate rows
              foreach (DataRow dataRow in dataTable.Rows)
              {
                  bool isDerivedRow = false;

                  int derivedRowIndex = 0;
                  int primaryRowIndex = 0;
                  string derivedTargetName = string.Empty;

                  // Way to determine if row is a derived row
                  if (dataTable.ExtendedProperties.ContainsKey("containsDerivedRows"))
                  {
                      // Despite its name, this holds the parent row's key as stored by import; -1
                      // marks a primary row.
                      primaryRowIndex = (int)dataRow[(DataColumn)dataTable.ExtendedProperties["containsDerivedRows"]];
                      if (primaryRowIndex != -1)
                      {
                          isDerivedRow = true;
                          derivedTargetName = dbManager.GetObjectTagFromId(primaryRowIndex);

                          // Check to see if this could be a cloned row with a new name
                          string newDerivedTarget;
                          // A parent renamed with an "@n" suffix must be searched for under its
                          // new name.
                          if (mapIdToTag.TryGetValue(primaryRowIndex, out newDerivedTarget))
                          {
                              derivedTargetName = newDerivedTarget;
                          }

                          DataColumn derivedTagColumn = getTagDataColumn(dataTable);
                          int excelColumnIndex = -1;
                          // Counts mapped columns up to the tag column to find where tags sit on
                          // the sheet.
                          for (int colIndex = 0; colIndex < dataTableColumnNames.Length; colIndex++)
                          {
                              if (dataTableColumnIsMapped[colIndex])
                              {
                                  excelColumnIndex++;
                                  if (dataTableColumnNames[colIndex] == derivedTagColumn.Caption)
                                  {
                                      break;
                                  }
                              }
                          }

                          if (excelColumnIndex != -1)
                          {
                              // Searches upward from the last written row for the parent's tag;
                              // the derived values go into that row.
                              for (int r = rowsCount - 1; r >= 0; r--)
                              {
                                  derivedRowIndex = r;
                                  if (excelData[r, excelColumnIndex].Text == derivedTargetName)
                                  {
                                      break;
                                  }
                              }
                          }

                      }
                  }


                  // Skip derived rows
                  int destinationRow;
                  if (isDerivedRow)
                  {
                      destinationRow = derivedRowIndex;
                  }
                  else
                  {
                      destinationRow = rowsCount;
                      rowsCount++;
                  }

                  int sourceColumn = -1;
                  int destinationColumn = 0;
                  // Derived rows write only derived columns, shifted past the regular headers.
                  int columnOffset = isDerivedRow ? viewHeaders.Count : 0;

                  // iterate columns
                  foreach (object dataCell in dataRow.ItemArray)
                  {
                      sourceColumn += 1;

                      if (isDerivedRow)
                      {
                          if (!derivedColumn[sourceColumn])
                          {
                              continue;
                          }
                      }
                      else if (!dataTableColumnIsMapped[sourceColumn])
                      {
                          continue;
                      }

                      string cellValue = dataCell.ToString();

                      // -1 becomes an empty cell. A renamed duplicate's "@n" tag comes before the
                      // column's delegate, and postIdToTag can adjust the result afterwards.
                      if (dataTable.Columns[sourceColumn].ExtendedProperties.ContainsKey("idToTag"))
                      {
                          int targetId;
                          if (int.TryParse(cellValue, out targetId))
                          {
                              if (targetId == -1)
                              {
                                  cellValue = "";
                              }
                              else if (!mapIdToTag.TryGetValue(targetId, out cellValue))
                              {
                                  // Target ID cannot be determined, so use delegate to get tag
                                  cellValue = ((IdToTagDelegate)dataTable.Columns[sourceColumn].ExtendedProperties["idToTag"])(dbManager, targetId);
                              }

                              if (dataTable.Columns[sourceColumn].ExtendedProperties.ContainsKey("postIdToTag"))
                              {
                                  cellValue = ((PostIdToTagDelegate)dataTable.Columns[sourceColumn].ExtendedProperties["postIdToTag"])(
                                    dbManager,
                                    dataRow,
                                    dataTable.Columns[sourceColumn],
                                    targetId,
                                    cellValue
                                  );
                              }
                          }
                      }
                      else
                      {
                          // For any columns where there could not be any relationship to where the ID's are coming from, just resolve that ID from 
                          // database directly but do not overwrite cellValue if it is '-1' signifying "global" or any other case where the tag is 
                          // known to some table that does not have an ID field
                          bool referencedOutsideExcel = false;
                          // A child column of a parent relation is shown as the parent's tag; a
                          // lookup that throws leaves the number, and non-numeric text is kept as
                          // it is.
                          foreach (DataRelation relation in dataTable.ParentRelations)
                          {
                              foreach (DataColumn childColumn in relation.ChildColumns)
                              {
                                  if (childColumn == dataTable.Columns[sourceColumn])
                                  {
                                      int targetId;
                                      if (int.TryParse(cellValue, out targetId))
                                      {
                                          if (targetId == -1)
                                          {
                                              cellValue = "";
                                          }
                                          else if (!mapIdToTag.TryGetValue(targetId, out cellValue))
                                          {
                                              try
                                              {
                                                  cellValue = dbManager.GetObjectTagFromId(targetId);
                                              }
                                              catch (Exception)
                                              {
                                                  cellValue = targetId.ToString();
                                              }
                                          }
                                      }

                                      referencedOutsideExcel = true;
                                      break;
                                  }
                              }
                              if (referencedOutsideExcel)
                              {
                                  break;
                              }
                          }
                      }


                      // Units are converted first, then the column's coerceTo; if coerceTo throws,
                      // the converted text is kept.
                      cellValue = convertDatabaseUnitsToExcelUnits(cellValue, dataTable.Columns[sourceColumn]);

                      try
                      {
                          cellValue = dataTable.Columns[sourceColumn].coerceTo(cellValue, dataRow);
                      }
                      catch (Exception) { }

                      // The tag cell shows the "@n" name when this row was renamed as a duplicate.
                      if (tagColumn != null && tagColumn.Ordinal == sourceColumn)
                      {
                          string newTagValue;
                          if (mapIdToTag.TryGetValue((int)dataRow[idColumn], out newTagValue))
                          {
                              cellValue = newTagValue;
                          }
                      }

                      try
                      {
                          // An empty numeric cell is written as text; a parse failure or an
                          // out-of-range lookup in the type list also falls back to text.
                          if (dataTableColumnIsNumeric[destinationColumn] == ValueType.Number)
                          {
                              if (string.IsNullOrEmpty(cellValue))
                              {
                                  excelData.SetText(destinationRow, destinationColumn + columnOffset, cellValue);
                              }
                              else
                              {
                                  excelData.SetNumber(destinationRow, destinationColumn + columnOffset, double.Parse(cellValue));
                              }
                          }
                          else
                          {
                              excelData.SetText(destinationRow, destinationColumn + columnOffset, cellValue);
                          }
                      }
                      catch (System.FormatException)
                      {
                          excelData.SetText(destinationRow, destinationColumn + columnOffset, cellValue);
                      }
                      catch (ArgumentOutOfRangeException)
                      {
                          excelData.SetText(destinationRow, destinationColumn + columnOffset, cellValue);
                      }

                      destinationColumn++;
                  }

                  // Position rows owned by this row are selected by owner id.
                  int primaryReferenceId = (int)dataRow[idColumn];
                  DataRow[] scanResultsArray = 
                    dbManager.myRadioDataSetGlobal.TablePosition.Select(dbManager.myRadioDataSetGlobal.TablePosition.OwnerIdColumn.ColumnName + " = " + primaryReferenceId);

                  if( scanResultsArray.Length > 0 )
                  {
                    int scanResultsCount = scanResultsArray.Length;
                    // One column per position slot, enough for the highest index: indexes 0 and 3
                    // need 4 columns even with only 2 rows.
                    int maxNumberOfScanResults = scanResultsCount;

                    foreach(RadioDBCEDataSet.TablePositionRow row in scanResultsArray)
                    {
                        if ((row.Index + 1) >= maxNumberOfScanResults)
                        {
                            maxNumberOfScanResults = row.Index + 1;
                        }
                    }

                    int temp2 = destinationColumn;
                    int temp3 = temp2;

                    for (int i = 0; i < maxNumberOfScanResults; i++)
                    {
                        // Headers "Position 1" onward begin at destinationColumn, the count of
                        // columns written for this row, and are rewritten for each row that has
                        // positions.
                        excelData.SetText(0, temp3, positionPrefix + " " + (temp3 - temp2 + 1));
                        temp3++;
                    }

                    // Apply header formatting
                    IRange headerCells2 = worksheet.Range[0, destinationColumn, 0, destinationColumn + maxNumberOfScanResults - 1];
                    headerCells2.Font.Bold = true;
                    headerCells2.Interior.Color = (SpreadsheetGear.Drawing.Color)System.Drawing.Color.FromArgb(153, 204, 255);

                    temp3 = temp2;
                    // Iterate over all results from query
                    foreach (RadioDBCEDataSet.TablePositionRow row in scanResultsArray)
                    {
                      string positionTag;
                      if (!mapIdToTag.TryGetValue(primaryReferenceId, out positionTag))
                      {
                        positionTag = dbManager.GetObjectTagFromId(primaryReferenceId);
                      }

                      // Despite its name, the loop walks sheet rows, looking for the owner's tag
                      // in the tag column; each match gets the target's tag at its index's column.
                      for (int firstColumnIndex = 1; firstColumnIndex < worksheet.Range.RowCount; firstColumnIndex++)
                      {
                        SpreadsheetGear.Advanced.Cells.IValue cell = excelData[firstColumnIndex, userColumnsCount];
                        if (cell != null && cell.Text == positionTag)
                        {
                          string targetTag;
                          if (!mapIdToTag.TryGetValue(row.ObjectId, out targetTag))
                          {
                            targetTag = dbManager.GetObjectTagFromId(row.ObjectId);
                          }

                          excelData.SetText(firstColumnIndex, destinationColumn + row.Index, targetTag);
                          if ((destinationColumn + row.Index + 1) > offsetRow)
                          {
                            offsetRow = destinationColumn + row.Index + 1;
                          }
                        }
                      }
                    }
                  }
              }

              // auto fix column width
              IRange usedRange = worksheet.UsedRange;

              // cells 1.1 times wider for check marks
              for (int i = 0; i < worksheet.UsedRange.ColumnCount; i++)
              {
                  // Each column is autofitted and then widened by a tenth.
                  usedRange[0, i].Columns.EntireColumn.AutoFit();
                  usedRange[0, i].ColumnWidth *= 1.1;
              }
          }

          // Save export as new Excel workbook
          workbook.Sheets[0].Select();
          // Excel8 is the 97-2003 binary workbook format.
          workbook.SaveAs(fileName, FileFormat.Excel8);
          workbook.Close();
        }

    /// <summary>
    /// Get primary key for tagType from cell value that is either a symbol or a reference.
    /// If it is a reference, construct a new Reference entry for that reference.
    /// If it is a symbol, transform the cell value to be the actual primary key.
    /// </summary>
    /// <param name="cellValue"></param>
    /// <param name="typeOrTypeArray"></param>
    /// <param name="targetType"></param>
    /// <param name="sheetName"></param>
    /// <param name="sheetRowIndex"></param>
    /// <param name="sheetColumnIndex">zero-offset sheet column index</param>
    /// <param name="tableRowIndex"></param>
    /// <param name="tableColumnIndex"></param>
    /// <param name="allowImplicitCreation"></param>
    /// <param name="forceAddReference">Should the reference always be added to the Reference Table, regardless of if a symbol was ever found?</param>
    /// <returns>primaryKey for tag Object</returns>
    PrimaryObject getSymbolOrReferenceKey(string cellValue, object typeOrTypeArray, 
                                    ltyObjectManager.E_Object_t targetType, string sheetName, int sheetRowIndex, int sheetColumnIndex, int tableRowIndex, int tableColumnIndex,
                                    bool allowImplicitCreation,
                                    bool forceAddReference)
    {
      // With several allowed types, the reserved-for-import type is added to the search as a last
      // resort; a single type is searched alone.
      ltyObjectManager.E_Object_t[] types, objectTypes;
      if (typeOrTypeArray is Array)
      {
        objectTypes = (ltyObjectManager.E_Object_t[]) typeOrTypeArray;
        types = new ltyObjectManager.E_Object_t[objectTypes.Length + 1];
        Array.Copy(objectTypes, types, objectTypes.Length);
        types[types.Length - 1] = ltyObjectManager.E_Object_t.E_ReservedForImport;
      }
      else
      {
        types = new[] {(ltyObjectManager.E_Object_t) typeOrTypeArray};
      }

      Symbol symbol = null;
      foreach (ltyObjectManager.E_Object_t type in types)
      {
        // The first type in array order that yields a symbol wins.
        if (symbolTable.tryGetSymbol(cellValue, type, out symbol))
        {
          cellValue = symbol.key.ToString();
          break;
        }
      }

      // Add reference if cannot resolve it either way.
      // Or if we want to explicitly add a reference.
      if (symbol == null || forceAddReference)
      {
        // An unresolved tag gets a fresh reference key and one concrete type, or the reserved type
        // when several types are allowed. A forced reference to a resolved tag carries the
        // symbol's own key and type.
        Reference refObj = new Reference
          {
            name = symbol != null ? symbol.name : cellValue, 
            key = symbol != null ? symbol.key : referenceTable.getNextReferenceKey(), 
            type = symbol != null ? symbol.type : (types.Length == 1 ? types[0] : ltyObjectManager.E_Object_t.E_ReservedForImport), 
            restrictedTypes = types, 
            source = new Source
            {
              @namespace = sheetName, 
              line = (uint) sheetRowIndex, 
              column = (uint) sheetColumnIndex
            }, 
            target = new Target
            {
              type = targetType, 
              rowIndex = tableRowIndex,
              columnIndex = tableColumnIndex
            }, 
            allowImplicitCreation = allowImplicitCreation
          };

        referenceTable.add(refObj);

        // Stop using original cell value.  Use the reference primary key, too
        cellValue = refObj.key.ToString();

        // An unresolved tag returns the reference, whose placeholder key the caller writes into
        // the cell; a resolved tag returns its symbol whether or not a reference was forced.
        if (symbol == null)
        {
            return refObj;
        }
      }

      return symbol;
    }

    /// <summary>
    /// Create a mapping from Microsoft Excel column origin-0 to DataColumn.
    /// </summary>
    /// <param name="sheet"></param>
    /// <param name="dataTable"></param>
    /// <returns></returns>
    Dictionary<int, DataColumn> createSheetColumnToDataColumnMapping(IWorksheet sheet, DataTable dataTable)
    {
      Dictionary<int, DataColumn> dataColumnMap = new Dictionary<int, DataColumn>();

      IRange headerRange = sheet.UsedRange;
      // The exclusive end column of the used range.
      int nonEmptyColumnCount = headerRange.Columns.Column + headerRange.Columns.ColumnCount;
      for (int column = headerRange.Column; column < nonEmptyColumnCount; column++)
      {
        try
        {
          string caption = headerRange[headerRange.Row, column].Text;
          if (String.IsNullOrEmpty(caption))
          {
            continue;
          }

          Match m = regexCaptionWithUnits.Match(caption);

          foreach (DataColumn dataColumn in dataTable.Columns)
          {
            // An exact caption match comes before a match on the caption without units, and the
            // first data column in table order wins; "Rx Freq (MHz)" maps to the column captioned
            // "Rx Freq".
            if (dataColumn.Caption == caption)
            {
              dataColumnMap[column] = dataColumn;
              break;
            }
            if (m.Success && m.Groups["column"].Value == dataColumn.Caption)
            {
              dataColumnMap[column] = dataColumn;
              break;
            }
          }
        }
        catch (InvalidOperationException) { }
      }

      return dataColumnMap;
    }

    /// <summary>
    /// Apply unit conversions to displayable values.
    /// 1. Add units to headers; remove for lookup.
    /// 2. Prefix and Postfix are easy.  set in configuration file.
    /// 3. Enum labels: null for default true/false case... use standard getter.
    /// </summary>
    /// <param name="databaseValue"></param>
    /// <param name="dataColumn"></param>
    static string convertDatabaseUnitsToExcelUnits(string databaseValue, DataColumn dataColumn)
    {
      // A column without meta units passes through unchanged.
      MetaUnits metaUnits = dataColumn.getMetaUnits();

      if (metaUnits == null)
      {
        return databaseValue;
      }
      else
      {
        return metaUnits.convertDatabaseUnitsToExcelUnits(databaseValue);
      }
    }

    /// <summary>
    /// Inverse operation of convertDatabaseUnitsToExcelUnits
    /// </summary>
    /// <param name="cellValue"></param>
    /// <param name="dataColumn"></param>
    /// <param name="excelColumnName"></param>
    /// <returns></returns>
    string convertExcelUnitsToDatabaseUnits(string cellValue, DataColumn dataColumn, string excelColumnName)
    {
      // Empty text is returned as is, as is a value whose column has no meta units.
      if (!String.IsNullOrEmpty(cellValue))
      {
        MetaUnits metaUnits = dataColumn.getMetaUnits();

        if (metaUnits != null)
        {
          MetaFrequency metaFrequency = metaUnits as MetaFrequency;
          if (metaFrequency != null)
          {
            double frequency;
            // Non-numeric text is left unchanged.
            if (Double.TryParse(cellValue.Trim(), out frequency))
            {
              // first, check header to see if we need to modify frequency by units of KHz or MHz
              Match m = regexCaptionWithUnits.Match(excelColumnName);
              if (m.Success)
              {
                // Header units bring the value to Hz; a header without units is taken as Hz
                // already.
                switch (m.Groups["units"].Value.ToLower())
                {
                  case "khz":
                    frequency *= 1000;
                    break;
                  case "mhz":
                    frequency *= 1000000;
                    break;
                }
              }

              // Example: header "(MHz)", cell "851.0125" and database unit kHz give 851012500 Hz,
              // then "851012.5". Other database units leave the value in Hz.
              switch (metaFrequency.databaseFrequencyUnit)
              {
                case E_FrequencyUnit.khz:
                  frequency /= 1000;
                  break;
                case E_FrequencyUnit.mhz:
                  frequency /= 1000000;
                  break;
              }

              cellValue = frequency.ToString();
            }
          }
          else
          {
            MetaBase metaBase = metaUnits as MetaBase;
            if (metaBase != null)
            {
              Match m = regexCaptionWithUnits.Match(excelColumnName);
              // Without a unit suffix in the header, the text is kept unchanged.
              if (m.Success)
              {
                try
                {
                  long number;
                  // Hex and Oct headers parse in base 16 and 8; any other unit word, including
                  // Dec, MHz and KHz, parses as decimal.
                  switch (m.Groups["units"].Value.ToLower())
                  {
                    case "hex":
                      number = Convert.ToInt64(cellValue, 16);
                      break;
                    case "oct":
                      number = Convert.ToInt64(cellValue, 8);
                      break;
                    default:
                      number = long.Parse(cellValue);
                      break;
                  }
                  // The number is rendered in the database's base, so a "(Hex)" cell "1F" becomes
                  // "31" for a decimal column; hexadecimal output is lowercase.
                  switch (metaBase.databaseBaseUnit)
                  {
                    case E_BaseUnit.@decimal:
                      cellValue = Convert.ToString(number, 10);
                      break;
                    case E_BaseUnit.hexadecimal:
                      cellValue = Convert.ToString(number, 16);
                      break;
                    case E_BaseUnit.octal:
                      cellValue = Convert.ToString(number, 8);
                      break;
                  }
                }
                catch (FormatException)
                {
                }
                catch (OverflowException)
                {
                }
              }
            }
          }
        }
      }
      return cellValue;
    }

    static string getColumnUnits(DataColumn dataColumn)
    {
      MetaUnits metaUnits = dataColumn.getMetaUnits();
      // The suffix is added to headers on export and removed again on import by
      // regexCaptionWithUnits.
      return metaUnits == null ? String.Empty : metaUnits.excelHeaderSuffix;
    }

    static DataColumn getTagDataColumn(DataTable dataTable)
    {
        if (dataTable.ExtendedProperties.ContainsKey("TagPrimaryKey"))
        {
            return (DataColumn)dataTable.ExtendedProperties["TagPrimaryKey"];
        }
        // Callers in import and export rely on this exception and catch it where a tag column is
        // optional.
        throw new Exception("Tag data column not found for table " + dataTable.TableName);
    }

    static DataColumn getIdDataColumn(DataTable dataTable)
    {
      // The PrimaryKeyColumn property comes first, then a column named "Id"; with neither, an
      // exception is thrown.
      if (dataTable.ExtendedProperties.ContainsKey("PrimaryKeyColumn"))
      {
        return (DataColumn) dataTable.ExtendedProperties["PrimaryKeyColumn"];
      }
      else
      {
        foreach (DataColumn dataColumn in dataTable.Columns)
        {
          if (dataColumn.ColumnName == DEFAULT_ID_COLUMN_NAME)
          {
            return dataColumn;
          }
        }
      }
      throw new Exception("Tag data column not found for table " + dataTable.TableName);
    }

    /// <summary>
    /// Find the sheet column associated with a caption.
    /// </summary>
    /// <param name="sheet"></param>
    /// <param name="caption"></param>
    /// <returns></returns>
    static int getSheetColumnIndexForName(IWorksheet sheet, string caption)
    {
      IRange headerRange = sheet.UsedRange;
      for (int sheetColumnIndex = headerRange.Column; sheetColumnIndex < headerRange.ColumnCount + headerRange.Column; sheetColumnIndex++)
      {
        // Requires an exact match of the whole header; a header with a unit suffix does not match
        // here.
        if (headerRange[headerRange.Row, sheetColumnIndex].Text == caption)
        {
          return sheetColumnIndex;
        }
      }
      throw new Exception("'" + caption + "' column not found for sheet '" + sheet.Name + "'.");
    }

    /// <summary>
    /// Find corresponding data column for sheet column.  Uses extended properties on the sheet column to map to alternative names (for backwards compatibility).
    /// Uses a cached mapping if present.
    /// </summary>
    /// <param name="dataTable"></param>
    /// <param name="sheet"></param>
    /// <param name="sheetColumnIndex"></param>
    /// <param name="mapExcelColumnIndexToDataColumn"></param>
    /// <returns></returns>
    static DataColumn getDataColumnForSheetColumn(DataTable dataTable, IWorksheet sheet, int sheetColumnIndex, 
                                                  Dictionary<int, DataColumn> mapExcelColumnIndexToDataColumn)
    {
      DataColumn dataColumn;
      // The cached caption mapping comes first, then a lookup by header text.
      if (mapExcelColumnIndexToDataColumn.TryGetValue(sheetColumnIndex, out dataColumn))
      {
        return dataColumn;
      }

      string name = sheet.UsedRange.Cells[0, sheetColumnIndex].Text;
      foreach (DataColumn column in dataTable.Columns)
      {
        // A column that declares alternativeSheetColumnName is matched only by those names and
        // never by its own ColumnName here.
        if (column.ExtendedProperties.ContainsKey("alternativeSheetColumnName"))
        {
          var o = (column.ExtendedProperties["alternativeSheetColumnName"]);
          if (o is string[])
          {
            string[] names = (string[]) o;
            if (Array.Exists(names, x => x == name))
            {
              return column;
            }
          }
          else if (o is string)
          {
            if ((string) o == name)
            {
              return column;
            }
          }
        }
        else if (column.ColumnName == name)
        {
          return column;
        }
      }
      // Null sends the caller to the position-column branch.
      return null;
    }

    void initializeDbManager(ltyDBManager existingDbManager)
    {
      // Each import gets a brand-new manager, so nothing from a previous import remains.
      dbManager = createDBManager();

      if(existingDbManager != null)
      {
        // Copies the wideToNarrow setting from the existing manager when one is passed.
        dbManager.wideToNarrow = existingDbManager.wideToNarrow;
      }

      // Must follow createDBManager, since the map holds this new manager's tables.
      createSheetNameToTableMap();
    }

    /// <summary>
    /// Create clean (no seed data) DBManager.
    /// </summary>
    /// <returns></returns>
    private static ltyDBManager createDBManager()
    {
      ltyDBManager dbManager = new ltyDBManager(null);
      RadioDBCEDataSet ds = dbManager.myRadioDataSetGlobal;
      // Constraints are off so rows can be added before the rows they refer to exist, while
      // references still hold placeholder keys.
      ds.EnforceConstraints = false;

      // A config row is added first, and fixed schema, application and database version strings
      // are set on it.
      dbManager.AddDefaultObject(ltyObjectManager.E_Object_t.E_Config);

      ltyConfig configRow = dbManager.GetCurrentConfig();
      configRow.SetSchemaVersion("1.0.0.1");
      configRow.SetPcPVersion("06.30.05.0007");
      configRow.SetDatabaseVersion("1.0.0.0");
      return dbManager;
    }

    private void createSheetNameToTableMap()
    {
      mapSheetNameToLtyTable = new Dictionary<string, ltyTable>();

      foreach (ltyTable ltyTable in dbManager.myTableManager.Tables)
      {
        string sheetName;
        if (ltyTable.m_DataTable.ExtendedProperties.ContainsKey("SheetName"))
        {
          sheetName = ltyTable.m_DataTable.ExtendedProperties["SheetName"].ToString();
        }
        else
        {
          sheetName = ltyTable.m_TableNickName;
        }

        // SheetName, otherwise the nickname; a later table with the same name replaces an earlier
        // one.
        mapSheetNameToLtyTable[sheetName] = ltyTable;
      }
    }

    static bool isValueCompatibleWithDataColumnType(string value, Type type, out string coercedValue)
    {
      // Any type code without a case here, such as DateTime, leaves success false, so such values
      // are always rejected.
      bool success = false;
      coercedValue = value;
      switch (Type.GetTypeCode(type))
      {
        case TypeCode.SByte:
        case TypeCode.Byte:
        case TypeCode.Int16:
        case TypeCode.Int32:
        case TypeCode.Int64:
          long tempLong;
          // Range is not checked here: "300" passes for a Byte column, and the later assignment
          // reports it as out of range.
          success = Int64.TryParse(value, out tempLong);
          if (!success)
          {
            double tempDouble;
            success = Double.TryParse(value, out tempDouble);
            if (success)
            {
              // Decimal text in an integer column is accepted and truncated toward zero, so "-2.9"
              // becomes "-2".
              coercedValue = ((long) tempDouble).ToString();
            }
          }
          break;
        case TypeCode.UInt16:
        case TypeCode.UInt32:
        case TypeCode.UInt64:
          ulong tempULong;
          // Unsigned columns get no decimal fallback, so "-1" or "2.5" is rejected.
          success = UInt64.TryParse(value, out tempULong);
          break;
        case TypeCode.Decimal:
          decimal tempDecimal;
          success = Decimal.TryParse(value, out tempDecimal);
          break;
        case TypeCode.Single:
        case TypeCode.Double:
          double tempDbl;
          success = Double.TryParse(value, out tempDbl);
          break;
        case TypeCode.Boolean:
          bool tempBool;
          // "True" and "false" parse directly; other text goes to convertToBoolean, and an
          // ArgumentException from it means rejection.
          success = Boolean.TryParse(value, out tempBool);
          if (!success)
          {
            try
            {
              coercedValue = ltyConversion.convertToBoolean(value).ToString();
              success = true;
            }
            catch (ArgumentException)
            {
              success = false;
            }
          }
          break;
      }
      return success;
    }

    static string getUnmangledName(string possiblyMangledName)
    {
        int index = possiblyMangledName.IndexOf('@');
        // Only an '@' after the first character counts, so "Ch1@3" and "a@b@c" give "Ch1" and "a",
        // while "@x" stays unchanged.
        if (index > 0)
        {
            return possiblyMangledName.Substring(0, index);
        }
        return possiblyMangledName;
    }
    #endregion
  }
}
