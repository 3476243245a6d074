/*
 * Estimates the current time for each dongle serial number from a stored time plus the time
 * elapsed on one shared stopwatch. SetTime stores or replaces the time for a serial, and
 * StartStopWatch restarts the stopwatch for all serials at once. Each estimate therefore adds the
 * time since the last restart, not the time since that serial's SetTime.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Liberty.ltyClasses;
using System.Reflection;

namespace Liberty.ltyClasses.ltySysKey
{
   static class ltyDongleTimeManager
   {
      private static Stopwatch myStopWatch = new Stopwatch();
      private static Dictionary<int, DateTime> TimeList = new Dictionary<int, DateTime>();

      public static void StartStopWatch()
      {
         myStopWatch.Reset();
         myStopWatch.Start();
      }

      /// <summary>
      /// Example: a stored 10:00:00 with 90 seconds on the stopwatch returns 10:01:30; an unknown
      /// serial throws instead of returning a default.
      /// </summary>
      public static DateTime GetCurrentTime(this int serialNumber)
      {
         DateTime returnValue;
         if (TimeList.TryGetValue(serialNumber, out returnValue))
         {
            returnValue = returnValue.AddSeconds(myStopWatch.Elapsed.TotalSeconds);
         }
         else
         {
            throw new Exception(MethodInfo.GetCurrentMethod() + " -Unable To recover Time for SerialNumber " + serialNumber.ToString());
         }

         return returnValue;
      }

      public static void SetTime(int SerialNumber, DateTime scanTime)
      {
         if (TimeList.ContainsKey(SerialNumber) == true)
         {
            TimeList.Remove(SerialNumber);
         }

         TimeList.Add(SerialNumber, scanTime);
      }

      public static TimeSpan GetStopWatchElapsedTime()
      {
         return myStopWatch.Elapsed;
      }
   }
}
