/*
 * Parses a four-part dotted version string into one number, so that versions compare as integers.
 * The constructor places major, minor, maintenance and build in decimal positions and throws on a
 * wrong field count, a non-numeric field, or a maintenance or build value of 100 or more. Each
 * comparison method builds a second ltyVersion from its argument, so a bad string throws rather
 * than returning false.
 */
using System;
using System.Reflection;

namespace Liberty.ltyClasses
{
   public class ltyVersion
   {
      private const int FIELDS_COUNT = 4;
      private const int MAX_BUILD_NUMBER_ALLOWED = 100;

      private const int MAJOR_PLACE = 1000000;
      private const int MINOR_PLACE = 10000;
      private const int MAINTENANCE_PLACE = 100;
      private const int BUILD_PLACE = 1;

      private int m_Major;
      private int m_Minor;
      private int m_Maintenance;
      private int m_Build;
      private long m_CompositeValue;
      /// <summary>
      /// A constructed instance always has this flag set to true, since every parse failure throws.
      /// </summary>
      private bool m_IsValid;

      public ltyVersion(string verString)
      {
         String[] verStringArray = verString.Split('.');
         try
         {
            if (verStringArray.Length == FIELDS_COUNT)
            {
               m_Major = int.Parse(verStringArray[0]);
               m_Minor = int.Parse(verStringArray[1]);
               m_Maintenance = int.Parse(verStringArray[2]);
               m_Build = int.Parse(verStringArray[3]);
               if (m_Maintenance >= MAX_BUILD_NUMBER_ALLOWED || m_Build >= MAX_BUILD_NUMBER_ALLOWED)
               {
                  throw new Exception(MethodInfo.GetCurrentMethod() + " - Invalid Version String: " + verString);
               }
               m_CompositeValue = m_Major * MAJOR_PLACE
                  + m_Minor * MINOR_PLACE
                  + m_Maintenance * MAINTENANCE_PLACE
                  + m_Build;
               m_IsValid = true;
            }
            else
            {
               throw new Exception(MethodInfo.GetCurrentMethod() + " - Invalid Version String: " + verString);
            }
         }
         catch
         {
            // This also catches the exceptions thrown just above, so every failure reaches the
            // caller as a plain Exception with the same message and no inner exception.
            throw new Exception(MethodInfo.GetCurrentMethod() + " - Invalid Version String: " + verString);
         }

      }

      public bool isGreater(string verString)
      {
         bool result = false;

         ltyVersion verToCompare = new ltyVersion(verString);
         if (verToCompare.m_IsValid)
         {
            if (this.m_CompositeValue > verToCompare.m_CompositeValue)
            {
               result = true;
            }
            else
            {
               result = false;
            }
         }

         return result;
      }

      public bool isLessThan(string verString)
      {
         bool result = false;

         ltyVersion verToCompare = new ltyVersion(verString);
         if (verToCompare.m_IsValid)
         {
            if (this.m_CompositeValue < verToCompare.m_CompositeValue)
            {
               result = true;
            }
            else
            {
               result = false;
            }
         }

         return result;
      }

      public bool isSame(string verString)
      {
         bool result = false;

         ltyVersion verToCompare = new ltyVersion(verString);
         if (verToCompare.m_IsValid)
         {
            if (this.m_CompositeValue == verToCompare.m_CompositeValue)
            {
               result = true;
            }
            else
            {
               result = false;
            }
         }

         return result;
      }

      public static int GetDelta(ltyVersion versionA, ltyVersion versionB)
      {
         return (int)Math.Abs(versionA.m_CompositeValue - versionB.m_CompositeValue);
      }
   }
}
