/*
 * Wraps a config table row, exposing its version strings and serial number through getters and
 * setters that write only on change. myDBRow is the typed row, set by the row constructor or by
 * setRow. The parameterless constructor leaves it null, so every accessor needs one of those
 * first.
 */
using System;
using Liberty.ltyClasses.ltyObjects;

namespace Liberty.ltyClasses
{
   public class ltyConfig : ltyObject
   {
      public enum CONFIG_FLAGS_T
      {
         FILE_ENCRYPTED = 0x00000001
      }

      RadioDBCEDataSet.TableConfigRow myDBRow = null;
      public ltyConfig(RadioDBCEDataSet.TableConfigRow curRow):base(curRow)
      {
         myDBRow = curRow;
      }

      public ltyConfig()
      {
      }



      public ltyVersion GetDatabaseVersion()
      {
         // ltyVersion throws unless the stored string has four dotted numeric fields, so a
         // malformed stored version fails here rather than later.
         return new ltyVersion(myDBRow.DatabaseVersion);
      }

      public ltyVersion GetSchemaVersion()
      {
         return new ltyVersion(myDBRow.SchemaVersion);
      }

      public string GetPcPVersion()
      {
         return myDBRow.PcPVersion;
      }

      /// <summary>
      /// Assigns only when the value differs, so an equal value causes no write to the row; the
      /// other setters follow the same rule.
      /// </summary>
      internal void SetSchemaVersion(string p)
      {
         if (myDBRow.SchemaVersion != p)
         {
            myDBRow.SchemaVersion = p;
         }
      }

      internal void SetPcPVersion(string p)
      {
         if (myDBRow.PcPVersion != p)
         {
            myDBRow.PcPVersion = p;
         }
      }

      internal void SetDatabaseVersion(string p)
      {
         if (myDBRow.DatabaseVersion != p)
         {
            myDBRow.DatabaseVersion = p;
         }
      }

      public string GetCFSN()
      {
         return myDBRow.RadioRSN;
      }

      public void SetCFSN(string pRSN)
      {
         if (myDBRow.RadioRSN != pRSN)
         {
            myDBRow.RadioRSN = pRSN;
         }
      }

      public bool IsAssociated()
      {
         bool isAssociated = false;

         // Any serial other than the empty string counts as associated.
         isAssociated = GetCFSN() != String.Empty;
         return isAssociated;
      }

      public override void setRow(System.Data.DataRow row)
      {
         base.setRow(row);
         // The base call runs before the cast, so a row of another type throws only after the base
         // has already taken it.
         myDBRow = (RadioDBCEDataSet.TableConfigRow)row;
      }
   }



}
