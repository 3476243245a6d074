/*
 * Wraps a license row and classifies it by which of its WACN and system ids hold -1, which counts
 * as unset. Both -1 makes a super license, only the system -1 makes it WACN-based, and both set
 * makes it WACN-system based. A set system with an unset WACN matches none of the three. ToString
 * formats both ids as hex.
 */
using System;
using Liberty.ltyClasses.ltyObjects;

namespace Liberty.ltyClasses.ltySysKey
{
   public class ltySysKeyLic : ltyObject
   {
      SystemKeyDataSet.TLicRow myDBRow = null;
      public ltySysKeyLic(SystemKeyDataSet.TLicRow curRow):base(curRow)
      {
         DataRow = curRow;
         myDBRow = curRow;
      }

      public ltySysKeyLic()
      {
      }

      /// <summary>
      /// Shares the other object's row rather than copying it; the cast throws if that row is not a
      /// TLicRow.
      /// </summary>
      public ltySysKeyLic(ltyObject myLtyObject)
         : base(myLtyObject.DataRow)
      {
         DataRow = myLtyObject.DataRow;
         myDBRow = (SystemKeyDataSet.TLicRow)myLtyObject.DataRow;
      }

      public bool IsWacnBased()
      {
         return (myDBRow.SystemId == -1 && myDBRow.WacnId != -1);
      }

      public bool IsWacnSystemBased()
      {
         return (myDBRow.SystemId != -1 && myDBRow.WacnId != -1);
      }

      public bool IsSuperLicense()
      {
         return (myDBRow.SystemId == -1 && myDBRow.WacnId == -1);
      }

      public int GetWacnId()
      {
         return myDBRow.WacnId;
      }

      public void SetWacnId(int id)
      {
         myDBRow.WacnId = id;
      }


      public int GetSystemId()
      {
         return myDBRow.SystemId;
      }

      public void SetSystemId(int id)
      {
         myDBRow.SystemId = id;
      }

      public int GetDongleId()
      {
         return myDBRow.DongleId;
      }

      public override String ToString()
      {
         int temp = GetSystemId();
         string SYS_STR;
         if (temp == -1)
         {
            SYS_STR = "Sys: -";
         }
         else
         {
            // Example: WACN 1 and system 2 give "WACN: 00001 / Sys: 002". System -1 gives "Sys:
            // -", while a WACN of -1 prints as "FFFFFFFF".
            SYS_STR = "Sys: " + temp.ToString("X3");
         }


         return "WACN: " + GetWacnId().ToString("X5") + " / " + SYS_STR;
      }

      public override void setRow(System.Data.DataRow row)
      {
         base.setRow(row);
         myDBRow = (SystemKeyDataSet.TLicRow)row;
      }       
   }
}
