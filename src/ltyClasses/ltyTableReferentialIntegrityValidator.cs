using System.Collections.Generic;
using System.Linq;
using System.Data;
using Liberty.ltyClasses.ltyObjects;

namespace Liberty.ltyClasses
{
   /// <summary>
   /// Checks that each foreign key in a table names an existing row in its primary table.
   /// </summary>
   class ltyTableReferentialIntegrityValidator
   {
      /// <summary>
      /// Validates that a DataColumn's value exists in a referenced table's
      /// PrimaryKey column
      /// </summary>
      /// <param name="dataTable">The table being validated</param>
      /// <param name="references">Reference information to validate</param>
      /// <param name="errorList">List of errors to be reported to the user</param>
      /// <returns>True if valid, False otherwise</returns>
      public static bool validateColumnValueExistsIn(
         DataTable dataTable,
         ICollection<ReferentialIntegrityData> references,
         List<ltyError> errorList
         )
      {
         bool isValid = true;
         int referencedPrimaryKeyValue;
         int parentChannelIdValue;
         string currentRowErrorMessage;
         string referencedSheetName;

         //Validate all of the references
         foreach (DataRow eachRow in dataTable.Rows)
         {
            foreach (ReferentialIntegrityData eachReference in references)
            {
               //Grab the value from the current row from one of its columns
               referencedPrimaryKeyValue = (int)eachRow[eachReference.foreignKeyColumn];

               //if I don't care about an invalid reference, skip the remainder of the work here.
               if (referencedPrimaryKeyValue == -1 && !eachReference.foreignKeyMustExist)
               {
                  continue;
               }

               //If the value doesn't exist in the parent table, add a new
               //error to the provided error list
               if (eachReference.primaryTable.Select(
                  eachReference.primaryKeyColumn.ColumnName + " = " + referencedPrimaryKeyValue
                  ).Length == 0)
               {
                  //If the table has a ParentChannelId column and the reference asks us
                  //to ignore derived rows, don't flag the error when the row is derived.
                  if (dataTable is RadioDBCEDataSet.TableChannelDataTable)
                  {
                     // A row counts as derived when its ParentChannelId is anything but -1.
                     parentChannelIdValue = (int)eachRow[((RadioDBCEDataSet.TableChannelDataTable)dataTable).ParentChannelIdColumn];
                     if (parentChannelIdValue != -1 && eachReference.ignoreIfDerivedRow)
                     {
                        continue;
                     }
                  }

                  currentRowErrorMessage =
                     eachReference.foreignKeyColumn.Caption + " value has not been defined.";

                  if (eachReference.foreignKeyColumn.ExtendedProperties.ContainsKey("SheetName"))
                  {
                     referencedSheetName = (string)eachReference.primaryTable.ExtendedProperties["SheetName"];
                     currentRowErrorMessage += " Verify the name or add it to the '"
                        + referencedSheetName + "' sheet.";
                  }

                  //set error message in column and keep track of it
                  eachRow.SetColumnError(eachReference.foreignKeyColumn,
                     currentRowErrorMessage);

                  // The error id is the unresolved key value; columnName tells which column holds
                  // it.
                  errorList.Add(new ltyError(
                     ltyError.ERROR_TYPE.E_ERR_Error,
                     (int)eachRow[eachReference.foreignKeyColumn],
                     currentRowErrorMessage
                     )
                  {
                     columnName = eachReference.foreignKeyColumn.ColumnName
                  });

                  // Checking continues so that every bad reference is reported in one pass.
                  isValid = false;
               }
            }
         }
         return isValid;
      }
   }

   /// <summary>
   /// Class to track what tables should have referential integrity validation performed.
   /// </summary>
   class ReferentialIntegrityData
   {
      public DataColumn foreignKeyColumn { get; set; }
      public DataColumn primaryKeyColumn { get; set; }
      public DataTable primaryTable { get; set; }
      public bool foreignKeyMustExist { get; set; }
      public bool ignoreIfDerivedRow { get; set; }

      public ReferentialIntegrityData(DataColumn foreignKeyColumn, DataTable primaryTable, DataColumn primaryKeyColumn)
      {
         this.foreignKeyColumn = foreignKeyColumn;
         this.primaryKeyColumn = primaryKeyColumn;
         this.primaryTable = primaryTable;
         // ignoreIfDerivedRow keeps its default of false.
         this.foreignKeyMustExist = false;
      }

      public ReferentialIntegrityData(DataColumn foreignKeyColumn, DataTable primaryTable, DataColumn primaryKeyColumn, bool foreignKeyMustExist)
      {
         this.foreignKeyColumn = foreignKeyColumn;
         this.primaryKeyColumn = primaryKeyColumn;
         this.primaryTable = primaryTable;
         this.foreignKeyMustExist = foreignKeyMustExist;
      }

      public ReferentialIntegrityData(DataColumn foreignKeyColumn,
         DataTable primaryTable, DataColumn primaryKeyColumn,
         bool foreignKeyMustExist, bool ignoreIfDerivedRow)
      {
         this.foreignKeyColumn = foreignKeyColumn;
         this.primaryKeyColumn = primaryKeyColumn;
         this.primaryTable = primaryTable;
         this.foreignKeyMustExist = foreignKeyMustExist;
         this.ignoreIfDerivedRow = ignoreIfDerivedRow;
      }
   }
}
