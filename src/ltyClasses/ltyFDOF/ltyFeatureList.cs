/*
 * Keeps a fixed set of radio features, one item per E_FeatureType, and reports which are used in a
 * configuration but not enabled or not available in the radio. The constructor registers each type
 * with its display name through AddFeature, which throws if the same type is added twice. Lookups
 * scan the list by type or by exact display name and return null when nothing matches.
 * GetErrorString and ToString build text from each item's used, enabled and available flags.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Liberty.ltyClasses.ltyFDOF
{
   public class ltyFeatureList
   {
      public enum E_FeatureType
      {
         TRUNK,
         OTAR,
         AES,
         DES,
         DATA,
         PHONE,
         MDC,
         WIDEBAND,
         GPS
      }


      /// <summary>
      /// The list is public, so items added to it directly do not go through the duplicate-type
      /// check in AddFeature.
      /// </summary>
      public List<ltyFeatureItem> myFeatureList = new List<ltyFeatureItem>();

      public ltyFeatureList()
      {
         AddFeature(new ltyFeatureItem(E_FeatureType.TRUNK, "TRUNK"));
         AddFeature(new ltyFeatureItem(E_FeatureType.OTAR, "OTAR"));
         AddFeature(new ltyFeatureItem(E_FeatureType.AES, "AES"));
         AddFeature(new ltyFeatureItem(E_FeatureType.DES, "DES"));
         AddFeature(new ltyFeatureItem(E_FeatureType.DATA, "DATA"));
         AddFeature(new ltyFeatureItem(E_FeatureType.PHONE, "PHONE"));
         // From here on the display names differ from the enum names, so GetFeatureItem must be
         // given "MDC1200", "WB" or "GPSMIC".
         AddFeature(new ltyFeatureItem(E_FeatureType.MDC, "MDC1200"));
         AddFeature(new ltyFeatureItem(E_FeatureType.WIDEBAND, "WB"));
         AddFeature(new ltyFeatureItem(E_FeatureType.GPS, "GPSMIC"));
      }

      public string GetErrorString()
      {
         string errStr = string.Empty;
         string usedAndNotEnabled = string.Empty;
         string usedAndNotAvailable = string.Empty;

         for (int i = 0; i < myFeatureList.Count; i++)
         {
            ltyFeatureItem curFeature = myFeatureList[i];
            // The two checks are independent, so a used feature that is neither enabled nor
            // available is listed in both messages.
            if (curFeature.UsedInConfiguration && ((curFeature.EnabledInRadio == false)))
            {
               usedAndNotEnabled += curFeature.Name + " ";
            }

            if (curFeature.UsedInConfiguration && ((curFeature.AvailableInRadio == false)))
            {
               usedAndNotAvailable += curFeature.Name + " ";
            }

         }

         if (usedAndNotEnabled != string.Empty)
         {
            usedAndNotEnabled = "The following Features are being used but are not Enabled in the Radio - " + usedAndNotEnabled;
         }

         if (usedAndNotAvailable != string.Empty)
         {
            usedAndNotAvailable = "The following Features are being used but are not Available in the Radio - " + usedAndNotAvailable;
         }

         if (usedAndNotEnabled != string.Empty)
         {
            errStr += usedAndNotEnabled;
         }

         if (usedAndNotAvailable != string.Empty)
         {
            // The line break is added only when both messages exist. For example, TRUNK used but
            // not enabled and AES used but not available give the enabled message ending "TRUNK ",
            // then "\r\n", then the available message ending "AES ". Each name keeps a trailing
            // space, and the result is empty when nothing is wrong.
            if (usedAndNotEnabled != string.Empty)
            {
               errStr += "\r\n";
            }
            errStr += usedAndNotAvailable;
         }
         
         return errStr;
      }

      public ltyFeatureItem GetFeatureOfType(E_FeatureType feature)
      {
         ltyFeatureItem returnValue = null;

         for (int i = 0; i < myFeatureList.Count; i++)
         {
            if (myFeatureList[i].Type == feature)
            {
               returnValue = myFeatureList[i];
               break;
            }
         }

         return returnValue;
      }

      public ltyFeatureItem GetFeatureItem(string feature)
      {
         ltyFeatureItem returnValue = null;

         for (int i = 0; i < myFeatureList.Count; i++)
         {
            // Exact, case-sensitive comparison on the display name, not the enum name.
            if (myFeatureList[i].Name == feature)
            {
               returnValue = myFeatureList[i];
               break;
            }
         }

         return returnValue;

      }

      public override string ToString()
      {
         string temp = string.Empty;

         temp += "Feature\t\tAvailable\tEnabled\r\n";
         // The header is 28 characters including "\r\n", so the rule is 43 dashes long.
         temp += new string('-', temp.Length + 15) + "\r\n";
         for (int i = 0; i < myFeatureList.Count; i++)
         {
            temp += myFeatureList[i].Name + "\t\t";
            temp += (myFeatureList[i].AvailableInRadio) ? "Yes" : "No";
            temp += "\t";
            temp += (myFeatureList[i].EnabledInRadio) ? "Yes" : "No";
            temp += "\r\n";
         }

         return temp;
      }

      private void AddFeature(ltyFeatureItem feature)
      {
         if (FeatureExists(feature) == false)
         {
            myFeatureList.Add(feature);
         }
         else
         {
            // The message holds the calling method's signature and the item's own text.
            throw new Exception(MethodInfo.GetCurrentMethod().ToString() + " - Feature has already been added - " + feature.ToString());
         }
      }

      private bool FeatureExists(ltyFeatureItem feature)
      {
         bool FoundFeature = false;

         for (int i = 0; i < myFeatureList.Count; i++)
         {
            // Duplicates are judged by Type alone, so two items with different types but the same
            // name would both be accepted.
            if (myFeatureList[i].Type == feature.Type)
            {
               FoundFeature = true;
               break;
            }
         }

         return FoundFeature;
      }
   }


}
